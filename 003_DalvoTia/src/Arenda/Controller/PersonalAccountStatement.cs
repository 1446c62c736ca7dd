using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalvoTia.Arenda.Model.Extension;
using DevExpress.Data.Filtering;

namespace DalvoTia.Arenda.Controller {
    /// <summary>
    /// Лицевой счет Арендатора
    /// </summary>
    public class PersonalAccountStatement {
        /// <summary>
        /// Арендатор
        /// </summary>
        public Renter Renter { get; }

        /// <summary>
        /// Договор
        /// </summary>
        public Contract Contract { get; }

        /// <summary>
        /// Операции
        /// </summary>
        public List<Operation> Operations { get; }

        /// <summary>
        /// Календарь праздников
        /// </summary>
        public List<Holidays> Holidays { get; }

        /// <summary>
        /// Объекты лицевого счета
        /// </summary>
        public List<PersonalAccountStatementObject> PersonalAccountStatementObjects { get; }

        /// <summary>
        /// Контекст базы данных
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// Задолжность или переплата
        /// </summary>
        public decimal DebtOrOverpayment { get; private set; }

        /// <summary>
        /// Задолжность или переплата по пени
        /// </summary>
        public decimal DebtOrOverpaymentFine { get; private set; }

        /// <summary>
        /// Итог по основным платежам и пени (задолженность со знаком плюс "+", переплата - со знаком минус "-")
        /// </summary>
        public decimal FinalAmount { get; private set; }

        /// <summary>
        /// Инициализирует объект <see cref="PersonalAccountStatement"/>
        /// </summary>
        /// <param name="renter">Арендатор</param>
        public PersonalAccountStatement(Renter renter) {
            // A null renter falls back to a new session; Operations is then null, and GetInfo
            // throws on it.
            Session = renter?.Session ?? SOLRILIAGlobal.oXpo.GetSessionSimpleDataLayer();
            Renter = renter;
            Contract = renter?.Contract;
            Operations = renter?.RenterOperations?.ToList();
            PersonalAccountStatementObjects = new List<PersonalAccountStatementObject>();

            XPCollection<Holidays> holidays = new XPCollection<Holidays>(Session);
            Holidays = holidays?.ToList();
        }

        /// <summary>
        /// Получить информацию для построения лицевого счета
        /// </summary>
        public void GetInfo() {
            // The rows and the totals are cleared, so every call starts from zero.
            PersonalAccountStatementObjects.Clear();
            DebtOrOverpayment = 0m;
            DebtOrOverpaymentFine = 0m;
            FinalAmount = 0m;

            // Running totals carry across rows: each row is built from the totals before it, and
            // its own amounts are then added. The order of Operations therefore decides every
            // balance that follows.
            for (int i = 0; i < Operations.Count; i++) {
                var operation = Operations[i];
                if (operation != null) {
                    var personalAccountStatementObject = new PersonalAccountStatementObject(operation, DebtOrOverpayment, DebtOrOverpaymentFine, FinalAmount);
                    if (personalAccountStatementObject != null) {
                        // The row already holds the running balances, so they are taken over.
                        // Amounts that are not boxed decimals count as zero instead of throwing.
                        DebtOrOverpayment = CheckForType<decimal>(personalAccountStatementObject.DebtOrOverpayment);
                        DebtOrOverpaymentFine = CheckForType<decimal>(personalAccountStatementObject.DebtOrOverpaymentFine);
                        FinalAmount = DebtOrOverpayment + DebtOrOverpaymentFine;
                        PersonalAccountStatementObjects.Add(personalAccountStatementObject);
                        if (i + 1 >= Operations.Count) continue;
                        // For each pair of neighbouring operations, an extra row may be inserted
                        // between them, built from both operations, the row just added and the
                        // holiday calendar.
                        var operationPusOne = Operations[i + 1];
                        if (operationPusOne != null) {
                            PersonalAccountStatementObject personalAccountStatementObjectByPlusOne = PersonalAccountStatementObject.GetObject(operation, operationPusOne, personalAccountStatementObject, Holidays);
                            if (personalAccountStatementObjectByPlusOne != null) {
                                if (personalAccountStatementObjectByPlusOne != null)
                                    PersonalAccountStatementObjects.Add(personalAccountStatementObjectByPlusOne);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Создает таблицу DataTable с заданными колоками
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable() {
            DataTable table = new DataTable();

            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.Description), typeof(string), "Дата"));
            // Assessed, Received and several other columns are typed string, so the n2 numeric
            // format set in FillGridControl may not apply to them.
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.Assessed), typeof(string), "Начислено," + Environment.NewLine + "(руб.коп.)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.Received), typeof(string), "Поступило," + Environment.NewLine + "(руб.коп.)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.DebtOrOverpayment), typeof(decimal), "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.DaysDelay), typeof(string), "Количество" + Environment.NewLine + "дней" + Environment.NewLine + "просрочки" + Environment.NewLine + "платежа"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.FineInterestAccruedDelay), typeof(string), "Начислено," + Environment.NewLine + "(руб.коп.)" + Environment.NewLine + "(гр.4 * 0.01 * гр.5)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.ReceivedFine), typeof(string), "Поступило," + Environment.NewLine + "(руб.коп.)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.DebtOrOverpaymentFine), typeof(decimal), "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.)"));
            table.Columns.Add(CreateColumnDataTable(nameof(PersonalAccountStatementObject.FinalAmount),typeof(decimal), "Задолженность(+), переплата(-)," + Environment.NewLine + "(руб.коп.) по основным платежам с учетом пени"));

            // Rows and totals are rebuilt on every call.
            GetInfo();

            foreach (var item in PersonalAccountStatementObjects) {
                table.Rows.Add(
                    item.Description,
                    item.Assessed,
                    item.Received,
                    item.DebtOrOverpayment,
                    item.DaysDelay,
                    item.FineInterestAccruedDelay,
                    item.ReceivedFine,
                    item.DebtOrOverpaymentFine,
                    item.FinalAmount);
            }

            return table;
        }

        /// <summary>
        /// Заполняем <see cref="GridControl"/> информацией для построения лицевого счета
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public void FillGridControl(GridControl gridControl, GridView gridView) {
            // Columns are looked up by name after the data source is bound; a column the view
            // lacks is skipped by the helper.
            gridControl.DataSource = GetDataTable();

            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.Received)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.Assessed)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.DebtOrOverpayment)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.DaysDelay)],"{0:n2}",FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.FineInterestAccruedDelay)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.ReceivedFine)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.DebtOrOverpaymentFine)], "{0:n2}", FormatType.Numeric);
            FillPropertysGridViewColumn(gridView.Columns[nameof(PersonalAccountStatementObject.FinalAmount)], "{0:n2}", FormatType.Numeric);

            gridView.ColumnPanelRowHeight = 60;
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Заполнить свойства объекта <see cref="DevExpress.XtraGrid.Columns.GridColumn"/> необходиможми свойствами
        /// </summary>
        /// <param name="gridColumn">Колонка для заполнения необходимыми свойствами</param>
        /// <param name="formatString">Формат значений, пример "{0:n2}"</param>
        /// <param name="formatType">Тип значений</param>
        static void FillPropertysGridViewColumn(GridColumn gridColumn, string formatString = null, FormatType formatType = FormatType.None) {
            if (gridColumn != null) {
                gridColumn.DisplayFormat.FormatType = formatType;
                if (!string.IsNullOrWhiteSpace(formatString))
                    gridColumn.DisplayFormat.FormatString = formatString;
            }
        }

        /// <summary>
        /// Создает объект <see cref="DataColumn"/> с заполненными свойствами
        /// </summary>
        /// <param name="columnName">Сколонка с данной меткой будет создана. Ошибка создания <see cref=" DataColumn.DataColumn(string)"/></param>
        /// <param name="caption">Заведите надпись колонки</param>
        /// <param name="expression">Выражение</param>
        /// <param name="type"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="isAllowDBNull"></param>
        /// <returns>Возвращает объект <see cref="DataColumn"/> с заполненными свойствами</returns>
        /// <exception cref="ArgumentNullException"></exception>
        static DataColumn CreateColumnDataTable(string columnName, Type type = null, string caption = null, string expression = null, bool isReadOnly = true, bool isAllowDBNull = true) {
            if (string.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException(nameof(columnName), "Наименование столбца не может быть пустым");
            }
            // The column name must match a PersonalAccountStatementObject property name, since the
            // grid formatting finds columns by those names.
            DataColumn column = new DataColumn(columnName);
            // A null type is left as given to DataColumn; the columns created here always pass a
            // type.
            column.DataType = type;
            if (!string.IsNullOrWhiteSpace(caption)) {
                column.Caption = caption;
            }
            // Columns are read-only by default, so the statement grid cannot be edited.
            column.ReadOnly = isReadOnly;
            column.AllowDBNull = isAllowDBNull;
            if (!string.IsNullOrWhiteSpace(expression)) {
                column.Expression = expression;
            }
            return column;
        }

        /// <summary>
        /// Привести объект к типу <typeparamref name="T"/>, иначе вернуть значение по умолчанию
        /// </summary>
        /// <typeparam name="T">Ожидаемый тип</typeparam>
        /// <param name="obj">Проверяемый объект</param>
        /// <returns>Объект типа <typeparamref name="T"/> или значение по умолчанию</returns>
        public static T CheckForType<T>(object obj) {
            if (obj is T value) {
                return value;
            }
            return default(T);
        }
    }
}
