/*
 * A single generic edit dialog serves six reference-book entity types, and the type argument T
 * picks which branch of every handler runs. The constructor loads the object by key through a
 * thread-safe session, or creates a new one, then fills the name and description boxes and binds
 * the grid or the budget-code fields to that object's data. The add and delete buttons change the
 * object's child collection in place. btnSave_Click copies the edited text back, calls
 * session.Save, sets _FlagOK and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Resources;
using DevExpress.Xpo;
using DevExpress.LookAndFeel;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
    public partial class formEdit_ChargingPeriod<T> : formEdit_BaseSpr where T : class
    {
        /// <summary>
        /// Key passed to GetObjectByKey; the default of -1 is used when the caller supplies no key.
        /// </summary>
        private int oid;
        /// <summary>
        /// One session is shared by every handler, and new child rows are created in it too, so
        /// everything edited here belongs to the same unit of work.
        /// </summary>
        private DevExpress.Xpo.Session session { get; }
        /// <summary>
        /// Only the field that matches T is ever assigned; the others stay null, which is why each
        /// handler tests typeof(T) before touching them.
        /// </summary>
        private FrequencyOfCharges frequencyOfCharges;
        private InterestRate interestRate;
        private InterestRateRatio interestRateRatio;
        private EstimatedArea estimatedArea;
        private TypeOfUse typeOfUse;
        private BudgetClassificationCode budgetClassificationCode;
        /// <summary>
        /// If T matches none of the six checked types, no branch runs, every entity field stays
        /// null, and Save only sets the flag and closes.
        /// </summary>
        public formEdit_ChargingPeriod(int oid = -1)
        {
            InitializeComponent();
            // The form is placed 50 pixels up and left of the cursor; for example, a cursor at
            // (600, 400) passes (550, 350) together with the form's own size.
            Location = cls_App.GetStartPositionPoint(System.Windows.Forms.Cursor.Position.X - 50,
                System.Windows.Forms.Cursor.Position.Y - 50, Width, Height);
            this.oid = oid;
            // Stays false unless btnSave_Click runs, so closing by any other path leaves it false.
            _FlagOK = false;
            // AutoSaveOnEndEdit is a static XPO setting, so this turns it off for every XPObject
            // in the process. With it off, grid row edits are not stored when a row edit ends and
            // are only persisted through session.Save.
            DevExpress.Xpo.XPObject.AutoSaveOnEndEdit = false;
            session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");

            if (typeof(T) == typeof(FrequencyOfCharges))
            {
                Text = "Период начисления";
                // The `as ... ??` pattern gives a new object whenever the key lookup yields
                // nothing of the requested type.
                frequencyOfCharges = session.GetObjectByKey<T>(oid) as FrequencyOfCharges ??
                                     new FrequencyOfCharges(session);
                txtName.Text = frequencyOfCharges.Name;
                txtDescription.Text = frequencyOfCharges.Description;
                gridControlDates.Visible = true;
                gridControlDates.DataSource = frequencyOfCharges.FrequencyOfChargesDates;
                // Months are fixed for this type and there is no add/delete panel, so the user can
                // only change the values in the existing rows.
                gridView.Columns["ChargingMonth"].OptionsColumn.AllowEdit = false;
            }
            else if (typeof(T) == typeof(InterestRate))
            {
                Text = "Процентная ставка";
                interestRate = session.GetObjectByKey<T>(oid) as InterestRate ??
                               new InterestRate(session);
                txtName.Text = interestRate.Name;
                txtDescription.Text = interestRate.Description;

                // The operation panel is shown for exactly the four types that btnAdd_Click and
                // btnDel_Click handle.
                panelControlOperationGrid.Visible = true;
                gridControlDates.Visible = true;
                gridControlDates.DataSource = interestRate.InfoInterestRate;
            }
            else if (typeof(T) == typeof(InterestRateRatio))
            {
                Text = "Коэффициент процентной ставки";
                interestRateRatio = session.GetObjectByKey<T>(oid) as InterestRateRatio ??
                                    new InterestRateRatio(session);
                txtName.Text = interestRateRatio.Name;
                txtDescription.Text = interestRateRatio.Description;

                panelControlOperationGrid.Visible = true;
                gridControlDates.Visible = true;
                gridControlDates.DataSource = interestRateRatio.InfoInterestRateRatio;
            }
            else if (typeof(T) == typeof(EstimatedArea))
            {
                Text = "Расчетная зона";
                estimatedArea = session.GetObjectByKey<T>(oid) as EstimatedArea ??
                                new EstimatedArea(session);
                txtName.Text = estimatedArea.Name;
                txtDescription.Text = estimatedArea.Description;

                panelControlOperationGrid.Visible = true;
                gridControlDates.Visible = true;
                gridControlDates.DataSource = estimatedArea.InfoEstimatedAreas;
            }
            else if (typeof(T) == typeof(TypeOfUse))
            {
                Text = "Вид использования земли";
                typeOfUse = session.GetObjectByKey<T>(oid) as TypeOfUse ??
                            new TypeOfUse(session);
                txtName.Text = typeOfUse.Name;
                txtDescription.Text = typeOfUse.Description;

                panelControlOperationGrid.Visible = true;
                gridControlDates.Visible = true;
                gridControlDates.DataSource = typeOfUse.InfoTypeOfUses;
            }
            else if (typeof(T) == typeof(BudgetClassificationCode))
            {
                Text = "Код бюджетной классификации";
                budgetClassificationCode = session.GetObjectByKey<T>(oid) as BudgetClassificationCode ??
                                           new BudgetClassificationCode(session);
                txtName.Text = budgetClassificationCode?.Name;
                txtDescription.Text = budgetClassificationCode?.Description;

                // Only budget classification codes use this group; they have no grid, and the two
                // percentage shares are edited in the spin boxes.
                groupControlBudgetClassificationCode.Visible = true;
                txtBudgetClassificationCode.EditValue = budgetClassificationCode?.BCC;
                spinEditLocalBudget.EditValue = budgetClassificationCode.LocalBudget;
                spinEditRegionalBudget.EditValue = budgetClassificationCode.RegionalBudget;
            }
        }

        /// <summary>
        /// Only name and description are copied back for the first five types; grid edits have
        /// already changed the bound child objects directly.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (typeof(T) == typeof(FrequencyOfCharges))
            {
                if (frequencyOfCharges != null)
                {
                    frequencyOfCharges.Name = txtName.Text;
                    frequencyOfCharges.Description = txtDescription.Text;
                    // The null checks guard the field, but the constructor's `??` already ensures
                    // it is set whenever its branch ran.
                    session.Save(frequencyOfCharges);
                }
            }
            else if (typeof(T) == typeof(InterestRate))
            {
                if (interestRate != null)
                {
                    interestRate.Name = txtName.Text;
                    interestRate.Description = txtDescription.Text;
                    session.Save(interestRate);
                }
            }
            else if (typeof(T) == typeof(InterestRateRatio))
            {
                if (interestRateRatio != null)
                {
                    interestRateRatio.Name = txtName.Text;
                    interestRateRatio.Description = txtDescription.Text;
                    session.Save(interestRateRatio);
                }
            }
            else if (typeof(T) == typeof(EstimatedArea))
            {
                if (estimatedArea != null)
                {
                    estimatedArea.Name = txtName.Text;
                    estimatedArea.Description = txtDescription.Text;
                    session.Save(estimatedArea);
                }
            }
            else if (typeof(T) == typeof(TypeOfUse))
            {
                if (typeOfUse != null)
                {
                    typeOfUse.Name = txtName.Text;
                    typeOfUse.Description = txtDescription.Text;
                    session.Save(typeOfUse);
                }
            }
            else if (typeof(T) == typeof(BudgetClassificationCode))
            {
                if (budgetClassificationCode != null)
                {
                    budgetClassificationCode.Name = txtName.Text;
                    budgetClassificationCode.Description = txtDescription.Text;

                    budgetClassificationCode.BCC = txtBudgetClassificationCode.Text;
                    // SpinEdit.Value is a decimal and the entity stores a double, so a share of 40
                    // becomes 40.0.
                    budgetClassificationCode.LocalBudget = Convert.ToDouble(spinEditLocalBudget.Value);
                    budgetClassificationCode.RegionalBudget = Convert.ToDouble(spinEditRegionalBudget.Value);

                    session.Save(budgetClassificationCode);
                }
            }

            // Set after any branch, including one whose null check skipped saving.
            _FlagOK = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// ChargingMonth holds a number that is shown through the Month enum's description, for
        /// example 3 is displayed as that enum member's description text.
        /// </summary>
        private void GridViewDates_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (typeof(T) == typeof(FrequencyOfCharges) &&
                e.Column.FieldName == "ChargingMonth")
            {
                e.DisplayText = ((Enumeration.Month)e.Value).GetDescription();
            }
        }

        /// <summary>
        /// Row checks apply only to charging-period dates: the month must be 1 to 12, and the day
        /// must be between 1 and that month's length.
        /// </summary>
        private void GridViewDates_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (typeof(T) == typeof(FrequencyOfCharges))
            {
                var view = sender as GridView;
                var info = view.GetRow(e.RowHandle) as FrequencyOfChargesDates;

                // The month is checked and returns first because DateTime.DaysInMonth throws
                // ArgumentOutOfRangeException for months outside 1 to 12.
                if (info.ChargingMonth > 12 || info.ChargingMonth <= 0)
                {
                    e.ErrorText = "Указанный месяц не существует.";
                    e.Valid = false;
                    return;
                }

                // Month length is taken from the current year, so day 29 of month 2 passes only
                // while the current year is a leap year.
                if (info.ChargingDay >
                    DateTime.DaysInMonth(DateTime.Now.Date.Year, info.ChargingMonth) ||
                    info.ChargingDay <= 0)
                {
                    e.ErrorText = "Указанный Вами день вышел за временные промежутки.";
                    e.Valid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Each new child row starts dated now; FrequencyOfCharges and BudgetClassificationCode
        /// have no branch here because their panel stays hidden.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (typeof(T) == typeof(InterestRate))
            {
                interestRate.InfoInterestRate.Add(new InfoInterestRate(session)
                {
                    DateSince = DateTime.Now
                });
            }
            else if (typeof(T) == typeof(InterestRateRatio))
            {
                interestRateRatio.InfoInterestRateRatio.Add(new InfoInterestRateRatio(session)
                {
                    DateSince = DateTime.Now
                });
            }
            else if (typeof(T) == typeof(EstimatedArea))
            {
                estimatedArea.InfoEstimatedAreas.Add(new InfoEstimatedArea(session)
                {
                    DateSince = DateTime.Now
                });
            }
            else if (typeof(T) == typeof(TypeOfUse))
            {
                typeOfUse.InfoTypeOfUses.Add(new InfoTypeOfUse(session)
                {
                    DateSince = DateTime.Now
                });
            }
        }

        /// <summary>
        /// The branch is chosen from the focused row's runtime type, not from T, and the row is
        /// removed from its parent's collection.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty grid has no focused data row, so the method returns before calling GetRow.
            if (gridView.IsEmpty) return;

            var row = gridView.GetRow(gridView.FocusedRowHandle);
            if (row is InfoInterestRate infoInterestRate)
            {
                interestRate.InfoInterestRate.Remove(infoInterestRate);
            }
            else if (row is InfoInterestRateRatio infoInterestRateRatio)
            {
                interestRateRatio.InfoInterestRateRatio.Remove(infoInterestRateRatio);
            }
            else if (row is InfoEstimatedArea infoEstimatedArea)
            {
                estimatedArea.InfoEstimatedAreas.Remove(infoEstimatedArea);
            }
            else if (row is InfoTypeOfUse infoTypeOfUse)
            {
                typeOfUse.InfoTypeOfUses.Remove(infoTypeOfUse);
            }
        }
    }
}
