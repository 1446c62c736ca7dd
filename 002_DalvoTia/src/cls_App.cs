using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;

namespace DalvoTia
{
	/// <summary>
    /// Хранит установки уровня приложения
	/// </summary>
	internal partial class cls_App
	{
		#region ---------------		
		#region Properties
        /// <summary>
        /// каталог из которого запускается приложение
        /// </summary>
        public String BaseDirectory { get; set; }	
		
		/// <summary>
		/// временный каталог
		/// </summary>
		public String TempDirectory { get; set; }

		/// <summary>
        /// адрес обслуживающего web-сайта
		/// </summary>
        public String UrlToServiceUpdates { get; set; }

        public DateTime WorkDate { get; set; }

        public WorkVariant WorkVar;
        public enum WorkVariant
         {
           LocalStation = 0,
           RemoteStation = 1,
         }
	
        /// <summary>
        /// версия программы
        /// </summary>
        public String ProgramVersion { get; set; }

		public Boolean FlLoging { get; set; }

        public Boolean Open_formOrg_inDialog { get; set; }

		public System.Threading.Thread AppWorkThread;

		public String User { get; set; }

		public String Password { get; set; }

        public static imgCollections ImgCol; 


        private Boolean _flagProcess;
        #endregion Properties


        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
		public cls_App()
		{
            this.WorkVar = WorkVariant.LocalStation; //задает значение рабочей станции по умолчанию

            // Captured once, including time of day. It does not advance on its own.
            this.WorkDate = System.DateTime.Now;

            this.FlLoging = false; // режим авторизации в приложение

            // GetEntryAssembly returns null when there is no managed entry assembly, and this line
            // then throws.
            this.BaseDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

            this.UrlToServiceUpdates = "http://192.168.0.168/pulsservices/ServiceDownload.asmx";

            this._flagProcess = false;

            this.AppWorkThread = null;

            // ImgCol is static, so every new cls_App replaces the collection shared by all
            // instances.
            ImgCol = new imgCollections();

		}//public cls_App()



		#region *******************   Публичные методы   *****************

        /// <summary>
        /// True between Progress_Start and Progress_Stop. The login form keeps its own separate
        /// flag.
        /// </summary>
        public Boolean Get_flagProcess()
        {
          return _flagProcess;
        }

        /// <summary>
        /// запуск процесса отображения прогресса
        /// </summary>
        public void Progress_Start(int iBegin, int iEnd)
        {
            //запуск процесса отображения прогресса
            Program._mainForm.Progress_Start(iBegin, iEnd);
            // Set only after the main form call returns. If that call throws, the flag stays
            // false.
            _flagProcess = true;
        }//public void Progress_Start(int iBegin, int iEnd)

        /// <summary>
        /// устанавливает положение прогресса 
        /// </summary>
        public void Progress_Position(int iValue, Boolean flCaption = false)
        {
            // Calls the main form directly on the calling thread. From a worker thread, go through
            // BeginInvoke as DownloadFile does.
            Program._mainForm.Progress_Position(iValue, flCaption);
        }//public void Progress_Position(int iValue)

        /// <summary>
        /// останавливает показ прогреса 
        /// </summary>
        public void Progress_Stop()
        {
          Program._mainForm.Progress_Stop();  
          // Cleared only after the form call, so Get_flagProcess stays true if Progress_Stop
          // throws.
          _flagProcess = false;
        }//public void Progress_Stop()



        /// <summary>
        /// хеширует строку
        /// </summary>
        public static String GetHashString(String s)
        {
          // Hashes the UTF-16 little-endian bytes of s, so results match only hashes made from the
          // same encoding. A null s throws.
          byte[] bs = System.Text.Encoding.Unicode.GetBytes(s);

          MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
          byte[] bytes = x.ComputeHash(bs);
          
          String s2 = string.Empty;
          foreach (byte b in bytes)
          {
            // Each byte becomes two lowercase hex digits (10 gives "0a"), so the result is always
            // 32 characters.
            s2 += String.Format("{0:x2}", b);
          }    
          return s2;
        }//public static String GetHashString(String s)

           
        /// <summary>
        ///  возвращает координату начала отображения для формы с размерами width и height x,y - координаты
        ///  если форма не помещается на лево, право, вверх, вниз - координаты корректируются на это событие
        ///  при вызове GetFormWidth, GetFormHeight уже проверенные данные используются
        /// </summary>
        public static Point GetStartPositionPoint(int x, int y, int width = 0, int height = 0)
        {
          if ( x < 0 ) x = 0;
          if ( y < 0 ) y = 0 ;

          // Only the working area's size is used, not its Left or Top. The shift comes after the
          // clamp to 0, so a width wider than the area gives a negative x. Example: area width
          // 1920, x 1800, width 400 gives x 1520.
          if ( x + width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width ) 
          {
              Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
              x = (r.Width - width);
          }

          // Same rule vertically: area height 1040, y 900, height 300 gives y 740.
          if ( y + height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height ) 
          {
            y = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - height);
          }

          return new Point(x, y);
        }//public static Point GetStartPositionPoint(int x, int y, int width, int height)

        /// <summary>
        /// возвращает ширину формы, если форма не умещается на указываемых размерах
        /// то возвращает максимально возможную ширину
        /// </summary>
        public static int GetFormWidth(int width)
        {
          // A width from here never exceeds the area width, so GetStartPositionPoint then never
          // moves x below 0.
          if ( width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width )
          {
             width =  System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
          }
          return width;
        }//public static int GetFormWidth(int width)

        /// <summary>
        /// возвращает высоту формы, если форма не умещается на указываемых размерах
        /// то возвращает максимально возможную высоту
        /// </summary>
        public static int GetFormHeight(int height)
        {
          if ( height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height )
          {
             height =  System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
          }
          return height;
        }//public static int GetFormHeight(int height)


        /// <summary>
        /// Проверяет больше ли версия с указанным номером версии, чем версия приложения
        /// </summary>
        public static Boolean CheckNewVersion(String version_new)
        {
            // The application side is read from SOLRILIAGlobal.oApp.ProgramVersion, not from this
            // instance, so that must be set before calling.
            Boolean flNew = false;//false - более старая версия обновления

            String[] sVers_app = new String[4];
            String[] sVers_new = new String[4];
            //разворачиваем значение версии приложения
            sVers_app = SOLRILIAGlobal.oApp.ProgramVersion.Split(new Char[] {'.'});

            //разворачиваем значение версии обновления программы
            sVers_new = version_new.Split(new Char[] {'.'});

            if (Convert.ToInt32(sVers_new[0]) > Convert.ToInt32(sVers_app[0]))
                flNew = true;
            else 
                if (Convert.ToInt32(sVers_new[0]) == Convert.ToInt32(sVers_app[0]))
                {
                    if (Convert.ToInt32(sVers_new[1]) > Convert.ToInt32(sVers_app[1]))
                        flNew = true;
                    else
                        if (Convert.ToInt32(sVers_new[1]) == Convert.ToInt32(sVers_app[1]))
                        {
                            if (Convert.ToInt32(sVers_new[2]) > Convert.ToInt32(sVers_app[2]))
                                flNew = true;
                            else
                                if (Convert.ToInt32(sVers_new[2]) == Convert.ToInt32(sVers_app[2]))
                                {
                                    if (Convert.ToInt32(sVers_new[3]) > Convert.ToInt32(sVers_app[3]))
                                        flNew = true;
                                }
                        }
                }

              return flNew;

        }//public static Boolean CheckNewVersion(String version_new)


        /// <summary>
        /// загружает файл в указанный каталог и возвращает полное имя файла
        /// </summary>
        public static String DownloadFile(Form any_form, String lPath, String lPathToPut)
        {
          if (lPath.Length == 0 || lPathToPut.Length == 0)
          {
            return "";
          }

          String strResult = lPathToPut + "\\" + lPath.Substring(lPath.LastIndexOf("/") + 1,  lPath.Length - lPath.LastIndexOf("/") - 1 );

          // Only a form named "formLogin" takes the second branch, and there it is cast to
          // formLogin, so that name must belong to a formLogin instance.
          Boolean flagState = ((any_form.Name == "formLogin") ? false : true); 

          FileStream outStream = null;
          HttpWebResponse httpResponse = null;
          
          try
		      {
                MethodInvoker processStart;
                MethodInvoker processPosition;
                MethodInvoker processStop;
                processStart = null;
                processPosition = null;
                processStop = null;

                outStream = new FileStream(strResult, FileMode.Create);             

                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(lPath);
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                // ContentLength is -1 when the server sends no length. The array allocation then
                // throws, and the catch returns "". The whole body must fit in one array.
                int numBytesToRead = (int)httpResponse.ContentLength;
                Byte[] bytesInStream = new Byte[numBytesToRead];

                Stream inStream = httpResponse.GetResponseStream();                
                int currentFileProgress = 0;
                int n;

                // Progress calls go through BeginInvoke so they run on any_form's UI thread while
                // the download continues on the calling thread. They are queued, not waited for.
                if (flagState == true)
                 any_form.BeginInvoke(new MethodInvoker
                          (
                            delegate()
                            { 
                               SOLRILIAGlobal.oApp.Progress_Start(0, numBytesToRead - 1);
                            }
                          ));
                 else
                 {
                    // The delegate is created on first use and then reused. The login form's
                    // _flagProcess is set at once, before the queued start call runs.
                    any_form.BeginInvoke(processStart ?? (processStart = delegate()
                                                 { 
                                                   ((formLogin)any_form).Progress_Start(0, numBytesToRead - 1);
                                                 }
                                                 ));
                    ((formLogin)any_form)._flagProcess = true;
                 }

                 while ( currentFileProgress < numBytesToRead )
                 {                   
                     // Every read fills the buffer from offset 0 and is written out before the
                     // next read.
                     n = inStream.Read(bytesInStream, 0, numBytesToRead);
                     // A zero-byte read ends the loop even if fewer than numBytesToRead bytes
                     // arrived, and the path is still returned.
                     if (n == 0) break;
                     currentFileProgress = currentFileProgress + n;                       
                     outStream.Write(bytesInStream, 0, n);

                     if (flagState == true)
                      any_form.BeginInvoke(new MethodInvoker
                               (
                                 delegate()
                                 { 
                                    // The delegate captures the variable currentFileProgress, not
                                    // its value. The queued call shows whatever the count is when
                                    // the UI thread runs it, which may be later than this
                                    // iteration.
                                    SOLRILIAGlobal.oApp.Progress_Position(currentFileProgress, true);
                                 }
                               ));
                      else
                       any_form.BeginInvoke(processPosition ?? (processPosition = delegate()
                                                 { 
                                                   ((formLogin)any_form).Progress_Position(currentFileProgress, numBytesToRead);
                                                 }
                                                 ));

                 }

              if (flagState == true)
                any_form.BeginInvoke(new MethodInvoker
                         (
                           delegate()
                           { 
                             SOLRILIAGlobal.oApp.Progress_Stop();
                           }
                         ));
                else
                {
                   any_form.BeginInvoke(processStop ?? (processStop = delegate()
                                                 { 
                                                   ((formLogin)any_form).Progress_Stop();
                                                 }
                                                 ));
                   ((formLogin)any_form)._flagProcess = false;
                }
 
		       }
            catch(Exception any_err )
		       {
		         // Any failure gives "" to the caller. The details go only to the debug log.
		         strResult = "";
                 SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}",
                   any_err.Message,
                   any_err.StackTrace));
                 
               }
           finally
            { 
                // Runs on success and on failure, so the output file and the response are closed
                // before returning.
                if (outStream != null) outStream.Close();
                if (httpResponse != null) httpResponse.Close();
            }    
            
            return strResult;

        }//public static String DownloadFile(Form any_form, String lPath, String lPathToPut)


        /// <summary>
        /// распаковует архив 
        /// </summary>
        public String UnRarFile(String lPath)
        {
          if (lPath.Length == 0)
          {
            return "";
          }

          String strResult = lPath.Substring(0, lPath.LastIndexOf("."))+"\\";

		      try
		      {
                    System.Diagnostics.ProcessStartInfo startInfo =
                                  new System.Diagnostics.ProcessStartInfo();
                    //Задаем программе передаваемые аргументы.
                    startInfo.Arguments = " x -y \"" + lPath + "\" \"" + strResult + "\"";
                    //Задаем программу, которую будем запускать.
                    startInfo.FileName = "WinRAR";
                    //Задаем состояние окна запускаемой программы.
                    startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    startInfo.CreateNoWindow = true;

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo = startInfo;
                    proc.Start();
                    // Blocks until extraction ends. The folder is returned whatever exit code
                    // WinRAR finishes with.
                    proc.WaitForExit();
		      }
              catch(Exception any_err )
		      {
		         strResult = "";
                 SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}",
                   any_err.Message,
                   any_err.StackTrace));

		      }

              return strResult;

        }//public String UnRarFile(String lPath)
        #endregion


		//типы событий организации. События автоматически добавляются к организации
		public enum CategoryOrgEventVariants
        {
          Zvonok = 0, 		//звонок 
          Journal = 1, 	    //журнал
          Coming = 2, 	    //прихоод договора
          Turnout = 3,	    //выезд в организацию
          Licenz = 4, 	    //окончание лицензии
          RingJur = 5, 	    //звонок к юристу
          Oplata = 6,	    //напоминание об оплате 
          Note = 7,		    //заметка
          Documents = 8,     //документы организации получены
        }//public enum CategoryOrgEventVariants
            

      //типа сотрудника по занятости
        public enum CategoryUserEventVariants
      {
          AldatixWork = 0,
          AldatixAway = 1,
          Obed = 2,
          Komandirovka = 3,
          Otpusk = 4,
          Otgul = 5,
          Otrabotka = 6,
          Bolnichniy = 7,
          Working = 8,
          Snack = 9,
          Interestingness = 10,
          Progul = 11,
          Learning = 12
      }//public enum CategoryUserEventVariants

        //варианты столбцов таблиц
        public enum SprVariants {
          /// <summary>
          /// Several names share a number (SprEnumTypeITS and Spr_Org are both 0, Spr_OrgType and
          /// Spr_Kontragent are both 4). Casting a number back yields just one of those names, and
          /// two such names cannot both be case labels in one switch.
          /// </summary>
          SprEnumTypeITS = 0,
          SprEnumPlatform1C = 1,
          SprEnumConfig1C = 2,
          Spr_Org = 0,
          Spr_OrgType = 4, 
          Spr_WhatToDo = 5,
          Spr_User = 1, 
          Spr_UserGroup = 2, 
          Spr_Rule = 3,
          Spr_Raion = 9, 
          Spr_Oblast = 10, 
          Spr_Task = 11, 
          Spr_IFNS = 12,
          Spr_Bank = 8, 
          Spr_CategoryOrgEvent = 14, 
          Spr_CategoryUserEvent = 15, 
          Spr_PrintDocumentType = 16, 
          Spr_PrintDocumentStatus = 17,
          Spr_OrgVariant = 18,
          Spr_ContactGroup = 19,
          // the numbers the register and rent screens pass (0 Org ... 3 Rule and 8 Bank above);
          // 12-16, 20, 23, 25, 26 are groups of set_SprEnumeration
          Spr_Kontragent = 4,
          Spr_CategoryKontragent = 5,
          Spr_Dogovor = 6,
          Spr_ContractCategory = 7,
          Spr_TypeReestr = 9,
          Spr_RazdelImu = 10,
          Spr_PodRazdelImu = 11,
          Spr_EnumTypeKontragent = 13,
          Spr_MOL = 17,
          Spr_Podrazdelenie = 18,
          Spr_FileType = 19,
          Spr_FrequencyOfCharges = 21,
          Spr_NeDvijImu = 24,
          Spr_OKOPF = 27,
          Spr_TagList = 28,
          Spr_InterestRate = 31,
          Spr_TypesOfPayment = 32,
          Spr_BalanceHolder = 34,
          Spr_InterestRateRatio = 35,
          Spr_EstimatedArea = 36,
          Spr_TypeOfUse = 37,
          Spr_BudgetClassificationCode = 38,
          Spr_Renter = 39
        }//public enum SprVariants

        /// <summary>
        /// варианты статусов документов
        /// </summary>
        public enum PrintDocumentStatusVariants
        {
          Empty = 0,
          SomeStatus1 = 1,
          SomeStatus2 = 2
        }//public enum PrintDocumentStatusVariants

        /// <summary>
        /// варианты документов на печать
        /// </summary>
        public enum PrintDocumentTypeVariants
        {
          DogovorECP1 = 0,
          DogovorECP2 = 1,
          DogovorECP3 = 2,
          DogovorECP4 = 3,
          DocumentVar1 = 4,
          DocumentVar2 = 5,
          DocumentVar3 = 6,
          DocumentVar4 = 7,
          DocumentVar5 = 8
        }//public enum PrintDocumentTypeVariants

        /// <summary>
        /// варианты групп Контактов
        /// </summary>
        public enum GroupSprEnumeration
        {
          TypeITS =0,
          Platform1C = 1,
          Config1C = 2,
          ContactGroup = 3
        }


        /// <summary>
        /// варианты задач задач
        /// </summary>
        public enum TaskVariants
        {
          BSmeta = 0,
          ZpParus = 1,
          Site = 2,
          MunZad = 3,
          PHU = 4,
          ECP = 5,
          JKH_Subs = 6,
          Arenda = 7,
          Buh_1C = 8,
          Zp_1C = 9,
          Budget = 10,
          Otchetnost = 11,
          SisRab = 12,
          Viezd = 13,
          Others = 14,
          ECP_Sopr_PP = 15,
          ECP_Sopr_PC = 16,
          ZUMO = 17
        }//public enum TaskVariants

        /// <summary>
        /// варианты правил для Организаций
        /// </summary>
        public enum RuleVariant
        {
          Rule1 = 0,
          Rule2 = 1,
          Rule3 = 2
        }//public enum RuleVariant

        /// <summary>
        /// варианты регистраций организаций
        /// </summary>
        public enum OrgVariant
        {
          Rus = 0,
          Ino = 1,
          Ip = 2
        }//public enum OrgVariant

        /// <summary>
        /// варианты получения данных для операций вывода на печать документов ЭЦП
        /// </summary>
        public enum ECPKlientDokVariants
        {
          Zapros = 0,     // запрос
          UNas = 1,       //у нас
          OtpravlenoVCI = 2,   // отправлено в ЦИ
          Errors = 3       // ошибка
        }//public enum ECPKlientDokVariants



        /// <summary>
        /// варианты отправки копий документов для операций вывода на печать документов ЭЦП
        /// </summary>
        public enum ECPSendImageVariants
        {
          Email = 0,          //по почте
          InOffice = 1,       //в офис
          Komandirovka = 2,   // с командировкой
          TeamViewer = 3,     // с teamviewer
          Personally = 4,     // лично
          Courier = 5,        // с курьером
          Other = 6           // другое 
        }//public enum ECPSendImageVariants




        /// <summary>
        /// варианты отправки оригиналов документов для операций вывода на печать документов ЭЦП
        /// </summary>
        public enum ECPDogCI_EkzKlVariants
        {
          InCI = 0,             // в КЦ
          ScanSend = 1,         //скан прислан
          OriginalMail = 2,     // оригинал отправлен почтой
          OriginalLichno = 3    // оригинал принесен лично
        }//public enum ECPDogCI_EkzKlVariants

        /// <summary>
        /// варианты отправки оригиналов документов для операций вывода на печать документов ЭЦП
        /// </summary>
        public enum ECPDogCI_EkzCIVariants
        {
          InKlient = 0,          //В клиенте
          SdanInCI = 1           //Сдан в ЦИ
        }//public enum ECPDogCI_EkzCIVariants


        /// <summary>
        /// варианты пакетов в которые входят получаемые документы
        /// </summary>
        public enum ECPPaketVariants
        {
          BaseProlong = 0,              //Прдление пользователя по плану
          BaseProlongDopOrg = 1,        //Прдление пользователя по плану + доп Орг
          FirstConnect = 2,             //Первая регистрация пользователя
          FirstConnectDopOrg =3,        //Первая регистрация пользователя + доп Орг
          UnscheduledChangeName = 4,    //Внеплановая смена наименования пользователя
          UnscheduledChangeFIO =5,      //Внеплановая смена ФИО пользователя
          UnscheduledErrorPP = 6,       //Внеплановая ошибка в платежке
          Other = 7                     //	Другое произвольное заявление 
        }//public enum ECPPaketVariants



        /// <summary>
        /// варианты типов продлений для выпуска
        /// </summary>
        public enum ECPPaketVariants2
        {
          BaseIP = 0,           //Документы для Продления Физ лиц
	      BaseIP_dop = 1,       //Документы для Доп Орг Физ лиц
	      BaseUSN = 2,          //Документы для Продления Юр лиц (УСН)
	      BaseUSN_dop = 3,      //Документы для Доп Орг Юр лиц (УСН)
	      BaseOSNO = 4,         //Документы для Продления Юр лиц (ОСНО)
	      BaseOSNO_dop = 5,     //Документы для Доп орг Юр лиц (ОСНО)
	      BaseBudget = 6,       //Документы для Продления Юр лиц (Бюджет)
	      BaseBudget_dop = 7,   //Документы для Доп Орг Юр лиц (Бюджет)
	      BaseVnePlane = 8,     //Внеплановые доп. орг
          ErrorJalviNex = 9     //Ошибки в ПулсПлюс            
        }//public enum ECPPaketVariants2

	}//internal class cls_App
	#endregion
}//namespace DalvoTia
