/*
 * Opens a COM connection through the class registered under the ProgID "V82.COMConnector" and
 * wraps late-bound reflection calls for working with the objects it returns. The constructor
 * connects first and then builds a fixed table of districts, each holding a KodPP and a KodPC
 * code. Static helpers take any COM object and call a member on it by name, so callers chain
 * NewObject, GetProperty and CallMethod results without compile-time types. The table serves two
 * lookups: a space-separated list of one code column, and translation of a code from one column to
 * the other.
 */
using System;
using System.Collections;
using System.Reflection;
namespace DalvoTia
{
    public class Connection1C
    {
        /// <summary>
        /// Every flag set includes Static and Public; the four differ only in the operation flag
        /// that tells InvokeMember whether to call, read or assign the named member.
        /// </summary>
        private static BindingFlags CREATE_OBJECT = BindingFlags.Static | BindingFlags.Public
                | BindingFlags.InvokeMethod | BindingFlags.CreateInstance;

        private static BindingFlags INVOKE_METHOD = BindingFlags.Static | BindingFlags.Public
                | BindingFlags.InvokeMethod;

        private static BindingFlags GET_PROPERTY = BindingFlags.Static | BindingFlags.Public
                | BindingFlags.GetProperty;

        private static BindingFlags SET_PROPERTY = BindingFlags.Static | BindingFlags.Public
                | BindingFlags.SetProperty;

        /// <summary>
        /// One district row; either code may be the empty string when that district has no code in
        /// that column.
        /// </summary>
        private struct RaionKods1C
        {
            public string KodPP;
            public string KodPC;
            public string Name;
        }

        /// <summary>
        /// Holds boxed RaionKods1C values in insertion order; both lookups scan it from the start.
        /// </summary>
        ArrayList ArrKods;

        /// <summary>
        /// Kept so the connector object stays referenced; only connection is used after the
        /// constructor.
        /// </summary>
        private object connector;
        private object connection;
        /// <summary>
        /// ParamStr goes unchanged to the connector's Connect method; if creation or Connect
        /// throws, the object is never built and the table is not filled.
        /// </summary>
        public Connection1C(String ParamStr)
        {
            connector = Activator.CreateInstance(Type.GetTypeFromProgID
              ("V82.COMConnector"));
            connection =
              connector.GetType().InvokeMember("Connect",
               INVOKE_METHOD, null, connector, new Object[] { ParamStr });
            ArrKods = new ArrayList();
            FillArrKods();
        }

        /// <summary>
        /// Calls NewObject on the live connection, so it works only on an instance whose
        /// constructor completed.
        /// </summary>
        public Object NewObject(String ObjectType)
        {
            return connection.GetType().InvokeMember("NewObject",
             INVOKE_METHOD, null, connection, new Object[] { ObjectType });
        }

        /// <summary>
        /// Same call as ExecuteFunction; Args is passed through as the positional argument list.
        /// </summary>
        public static Object CallMethod(Object Object1C, String NameObject,
          Object[] Args)
        {
            return Object1C.GetType().InvokeMember(NameObject, INVOKE_METHOD, null,
              Object1C, Args);
        }

        /// <summary>
        /// Wraps the single value in a one-element array, because InvokeMember always takes the
        /// arguments as an array.
        /// </summary>
        public static void SetProperty(Object Object1C, String NameObject,
          Object Value)
        {
            Object1C.GetType().InvokeMember(NameObject,
              SET_PROPERTY, null, Object1C,
              new Object[] { Value });
        }

        /// <summary>
        /// Use this overload when the property is indexed or needs several arguments; the array is
        /// passed as given.
        /// </summary>
        public static void SetProperty(Object Object1C, String NameObject,
          Object[] Arguments)
        {
            Object1C.GetType().InvokeMember(NameObject,
              SET_PROPERTY, null, Object1C,
              Arguments);
        }

        /// <summary>
        /// Passes null for the arguments, so only parameterless properties can be read this way.
        /// </summary>
        public static Object GetProperty(Object Object1C, String NameObject)
        {
            return Object1C.GetType().InvokeMember(NameObject, GET_PROPERTY, null,
              Object1C, null);
        }

        /// <summary>
        /// Differs from ExecuteFunction only in the flag set, which adds CreateInstance.
        /// </summary>
        public static Object ExecuteCreateObject(Object Object1C, String NameObject,
          Object[] Arguments)
        {
            return Object1C.GetType().InvokeMember(NameObject, CREATE_OBJECT, null,
              Object1C, Arguments);
        }

        public static Object ExecuteFunction(Object Object1C, String NameObject,
          Object[] Arguments)
        {
            return Object1C.GetType().InvokeMember(NameObject, INVOKE_METHOD, null,
              Object1C, Arguments);
        }

        /// <summary>
        /// Called once from the constructor; a row whose code is empty in one column is skipped by
        /// GetStringKods for that column and maps to itself in GetAnalogKod.
        /// </summary>
        private void FillArrKods()
        {
            ArrKods.Add(new RaionKods1C() { KodPP = "000000080", KodPC = "000000051", Name = "Баганский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000059", KodPC = "000000068", Name = "Барабинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000051", KodPC = "000000053", Name = "г. Бердск" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000152", KodPC = "000000073", Name = "Бердск-садики" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000004", KodPC = "000000074", Name = "Бердск-школы" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000053", KodPC = "000000061", Name = "Болотнинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000001", KodPC = "000000003", Name = "Венгеровский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000131", KodPC = "000000007", Name = "г. Обь" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000030", KodPC = "000000027", Name = "Доволенский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000064", KodPC = "000000024", Name = "Здвинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000062", KodPC = "000000180", Name = "г. Искитим" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000066", KodPC = "000000029", Name = "Искитимский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000034", KodPC = "000000049", Name = "Карасукский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000089", KodPC = "000000230", Name = "Каргатский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000018", KodPC = "000000031", Name = "Колыванский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000049", KodPC = "000000033", Name = "Коченевский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000070", KodPC = "000000035", Name = "Кочковский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000072", KodPC = "000000018", Name = "Краснозерский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000026", KodPC = "000000011", Name = "Куйбышевский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000015", KodPC = "000000080", Name = "Купинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000091", KodPC = "000000044", Name = "Кыштовский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000047", KodPC = "000000172", Name = "Маслянинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000043", KodPC = "000000037", Name = "Мошковский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000024", KodPC = "000000195", Name = "г. Новосибирск" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000075", KodPC = "000000001", Name = "Новосибирский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000077", KodPC = "000000279", Name = "Ордынский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000008", KodPC = "000000014", Name = "Северный р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000037", KodPC = "000000086", Name = "Сузунский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000083", KodPC = "000000147", Name = "Татарский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000006", KodPC = "000000016", Name = "Тогучинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000022", KodPC = "000000091", Name = "Убинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000039", KodPC = "000000041", Name = "Усть-Тарский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000045", KodPC = "000000022", Name = "Чановский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000010", KodPC = "000000020", Name = "Черепановский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000012", KodPC = "000000039", Name = "Чистоозерный р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000087", KodPC = "000000059", Name = "Чулымский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000142", KodPC = "", Name = "КЕМЕРОВО - Крапивинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000103", KodPC = "", Name = "КЕМЕРОВО - Чебулинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000001551", KodPC = "", Name = "КЕМЕРОВО - Яйский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "000000096", KodPC = "", Name = "КЕМЕРОВО - Яшкинский р-н" });
            ArrKods.Add(new RaionKods1C() { KodPP = "", KodPC = "000000048", Name = "АЛТАЙ - Усть-Коксинский р-н" });
        }

        //Получить коды через пробел
        public string GetStringKods(bool fl_PP)
        {
            // With fl_PP true the KodPP column is read, otherwise KodPC; empty codes are left out.
            string l_result = "";
            foreach (RaionKods1C ustr in ArrKods)
            {
                if (fl_PP)
                {
                    if (ustr.KodPP != String.Empty)
                        l_result += " " + ustr.KodPP;
                }
                else
                {
                    if (ustr.KodPC != String.Empty)
                        l_result += " " + ustr.KodPC;
                }
            }
            // Every code is preceded by a space and the trailing space closes the last one, so
            // each code in the result has a space on both sides; for rows with codes "A" and "B"
            // the result is " A B ", and with no codes it is " ".
            l_result += " ";

            return l_result;
        }

        /// <summary>
        /// Looks l_kod up in the KodPP column when fl_PP is true, or in the KodPC column otherwise,
        /// and returns the same row's code from the other column.
        /// </summary>
        public string GetAnalogKod(string l_kod, bool fl_PP)
        {
            // Stays empty when no row matches, so callers get "" for an unknown code rather than
            // an exception.
            string result = "";
            foreach (RaionKods1C ustr in ArrKods)
            {
                if (fl_PP)
                {
                    if (ustr.KodPP == l_kod)
                    {
                        // For l_kod "000000080" with fl_PP true the first row matches and
                        // "000000051" is returned; a row with no KodPC returns l_kod itself.
                        result = ustr.KodPC == String.Empty ? l_kod : ustr.KodPC;
                        // The first matching row wins; later rows are not examined.
                        break;
                    }
                }
                else
                {
                    if (ustr.KodPC == l_kod)
                    {
                        // Mirror of the branch above: a row with an empty KodPP maps the code to
                        // itself.
                        result = ustr.KodPP == String.Empty ? l_kod : ustr.KodPP;
                        break;
                    }
                }
            }

            return result;
        }
    }
}
