using System;
using DevExpress.XtraGrid.Views.Base;

namespace DalvoTia
{
	/// <summary>
    /// The program's settings, hashing, register numbers, the open contract and operation grids
    /// and the codes of the old rent module.
	/// </summary>
	internal partial class cls_App
	{
        /// <summary>
        /// Settings of the program, filled by oFuncXpo.FillAppParam at start.
        /// </summary>
        public cls_AppParam AppParam { get; set; }

        /// <summary>
        /// Grids of the open contract and operation lists, printed from the main window.
        /// </summary>
        public static BaseView ViewDogovor { get; set; }
        public static BaseView ViewOperation { get; set; }

        /// <summary>
        /// Hashes a password as GetHashString does, so the seeded users and the stored login
        /// settings agree.
        /// </summary>
        public static String GetHashStringApp(String s)
        {
            return GetHashString(s);
        }

        /// <summary>
        /// Register number of an object as printed: section code, subsection code and the object's
        /// own number, joined by dots (section 1, subsection 2, number 15 give "1.2.15").
        /// </summary>
        public String GenerateReestrNumber(String numReestr, String kodRazdel, String kodPodRazdel)
        {
            return String.Format("{0}.{1}.{2}", kodRazdel, kodPodRazdel, numReestr);
        }

        /// <summary>
        /// Вид аренды (old rent module)
        /// </summary>
        public enum EnumArendaVariant
        {
            Zemlya = 0,
            Imushestvo = 1
        }

        /// <summary>
        /// Раздел реестра имущества (the EnumRazdelImu of set_RazdelImu, as cls_Imu.enRazdelImu)
        /// </summary>
        public enum EnumRazdelImu
        {
            NedvijImu = 0,
            DvijImu = 1,
            BalansOdelj = 2
        }

        /// <summary>
        /// Operation codes of set_SprOperations.Oper (old rent module)
        /// </summary>
        public enum EnumTypeOperation
        {
            Начисление = 0,
            Оплата = 1,
            Заселение = 2,
            Выселение = 3,
            Расторжение = 4,
            Прерывание = 5,
            Изменено = 6
        }

        /// <summary>
        /// Kinds of operation records entered from the old rent window
        /// </summary>
        public enum enumTypeRecord_Operation
        {
            Оплата = 0,
            АрендПлатаНачисл = 1,
            Пеня = 2,
            ЗакрытиеДог = 3,
            ОплатаИПени = 4
        }
	}
}
