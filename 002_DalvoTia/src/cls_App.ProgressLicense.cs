using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace DalvoTia
{
	/// <summary>
    /// The progress of a long job counted in steps, the language codes of the sessions, and the
    /// licence request.
	/// </summary>
	internal partial class cls_App
	{
        /// <summary>
        /// Language of the sessions and pictures; empty: the program's own connection.
        /// </summary>
        public String Un_Code { get; set; } = String.Empty;
        public String appLanguage { get; set; } = String.Empty;

        /// <summary>
        /// Captions of the progress (what is counted) and its counter, moved by Progress_Step.
        /// </summary>
        public String Progress_Text_1 { get; set; }
        public String Progress_Text_2 { get; set; }
        public int Progress_Count { get; set; }
        public int Progress_Step { get; set; } = 1;

        /// <summary>
        /// Starts a progress of iCount steps from zero; sImage is the picture shown beside it.
        /// </summary>
        public void Progress_Start(int iCount, String sImage = "")
        {
            Progress_Count = 0;
            Progress_Start(0, iCount);
        }

        public void Progress_Run(int iCount)
        {
            Progress_Start(iCount);
        }

        public void Progress_Inc()
        {
            Progress_Update(Progress_Count + Progress_Step);
        }

        public void Progress_PerformStep()
        {
            Progress_Inc();
        }

        public void Progress_Update(int iValue)
        {
            Progress_Count = iValue;
            Progress_Position(iValue);
        }

        /// <summary>
        /// Asks the licence service (AppParam.Service_GetLicense) for the licences ZUMO, UMI and
        /// Arenda of the organisation whose INN hash is given, and stores the expiry dates it
        /// answers in Base_Settings ("License ZUMO", "License RMI", "License Arenda"), as the main
        /// window does on a change of organisation. True when one of them runs until today or
        /// later. A service that doesn't answer throws, and the stored dates stay as they are.
        /// </summary>
        public Boolean GetLicenseFromInet(String sHashINN)
        {
            String[] tasks = { "ZUMO", "UMI", "Arenda" };
            String[] names = { "License ZUMO", "License RMI", "License Arenda" };
            DateTime[] dates = new DateTime[tasks.Length];
            PulsServiceGetLicense lic = new PulsServiceGetLicense(AppParam.Service_GetLicense) { Timeout = 10000 };
            // результат, msg, dateorg, dateExpired ("dd.MM.yyyy")
            for (int i = 0; i < tasks.Length; i++)
            {
                String[] result = lic.CheckINN(tasks[i], sHashINN);
                dates[i] = result[3] != null ? new DateTime(Convert.ToInt32(result[3].Split('.')[2]), Convert.ToInt32(result[3].Split('.')[1]), Convert.ToInt32(result[3].Split('.')[0])) : new DateTime(2000, 1, 1);
            }
            using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
            {
                for (int i = 0; i < tasks.Length; i++)
                {
                    Base_Settings basSet = session.FindObject<Base_Settings>(new BinaryOperator("Name", names[i])) ?? new Base_Settings(session) { Name = names[i] };
                    basSet.Date = dates[i];
                    session.Save(basSet);
                }
            }
            return Array.Exists(dates, d => d >= DateTime.Today);
        }
	}
}
