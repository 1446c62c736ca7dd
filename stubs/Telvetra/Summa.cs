// Stand-in for the missing part of the "amount in words" library Telvetra.Russian.СуммаПрописью
// (its Заглавные, РодЧисло and interfaces are in 002_DalvoTia/src/Telvetra): the currency Валюта
// and Сумма.Пропись, written from their caller (002/formEdit_PrintDocument.cs). Compiled with the
// program, whose Telvetra files it builds on.
using System;
using System.Text;

namespace Telvetra.Russian.СуммаПрописью
{
    /// <summary>
    /// A currency: the unit of the whole part and the unit of its hundredths.
    /// </summary>
    public class Валюта
    {
        public static readonly Валюта Рубли = new Валюта(
            new Единица("рубль", "рубля", "рублей", РодЧисло.Мужской),
            new Единица("копейка", "копейки", "копеек", РодЧисло.Женский));

        public readonly IЕдиницаИзмерения Основная;
        public readonly IЕдиницаИзмерения Дробная;

        public Валюта(IЕдиницаИзмерения основная, IЕдиницаИзмерения дробная)
        {
            Основная = основная;
            Дробная = дробная;
        }
    }

    /// <summary>
    /// A unit with its word forms for 1, 2-4 and 5 and more.
    /// </summary>
    public class Единица : IЕдиницаИзмерения
    {
        public Единица(string именЕдин, string родЕдин, string родМнож, РодЧисло родЧисло)
        {
            ИменЕдин = именЕдин;
            РодЕдин = родЕдин;
            РодМнож = родМнож;
            РодЧисло = родЧисло;
        }

        public string ИменЕдин { get; }
        public string РодЕдин { get; }
        public string РодМнож { get; }
        public РодЧисло РодЧисло { get; }
    }

    /// <summary>
    /// Amounts in words: the whole part in words with its unit, the hundredths in figures with
    /// theirs, e.g. "Сто двадцать один рубль 05 копеек".
    /// </summary>
    public static class Сумма
    {
        private class Слово : IИзменяетсяПоРодам
        {
            public Слово(string м, string ж, string с, string мн) { Мужской = м; Женский = ж; Средний = с; Множественное = мн; }
            public string Мужской { get; }
            public string Женский { get; }
            public string Средний { get; }
            public string Множественное { get; }
        }

        private static readonly Слово Один = new Слово("один", "одна", "одно", "одни");
        private static readonly Слово Два = new Слово("два", "две", "два", "двое");
        private static readonly string[] Единицы = { "", "", "", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять",
            "десять", "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" };
        private static readonly string[] Десятки = { "", "", "двадцать", "тридцать", "сорок", "пятьдесят", "шестьдесят", "семьдесят", "восемьдесят", "девяносто" };
        private static readonly string[] Сотни = { "", "сто", "двести", "триста", "четыреста", "пятьсот", "шестьсот", "семьсот", "восемьсот", "девятьсот" };
        // Thousands, millions, billions, trillions.
        private static readonly IЕдиницаИзмерения[] Разряды = {
            new Единица("тысяча", "тысячи", "тысяч", РодЧисло.Женский),
            new Единица("миллион", "миллиона", "миллионов", РодЧисло.Мужской),
            new Единица("миллиард", "миллиарда", "миллиардов", РодЧисло.Мужской),
            new Единица("триллион", "триллиона", "триллионов", РодЧисло.Мужской) };

        public static string Пропись(double сумма, Валюта валюта, Заглавные заглавные)
        {
            decimal d = Math.Round((decimal)Math.Abs(сумма), 2, MidpointRounding.AwayFromZero);
            decimal целая = Math.Truncate(d);
            int дробная = (int)((d - целая) * 100);
            StringBuilder sb = new StringBuilder();
            if (сумма < 0 && d != 0)
                sb.Append("минус ");
            sb.Append(Пропись(целая, валюта.Основная.РодЧисло)).Append(' ').Append(Форма(целая, валюта.Основная));
            sb.Append(' ').Append(дробная.ToString("00")).Append(' ').Append(Форма(дробная, валюта.Дробная));
            заглавные.Применить(sb);
            return sb.ToString();
        }

        /// <summary>
        /// A whole number in words, the words for 1 and 2 agreeing with род.
        /// </summary>
        private static string Пропись(decimal число, РодЧисло род)
        {
            if (число == 0)
                return "ноль";
            StringBuilder sb = new StringBuilder();
            for (int разряд = Разряды.Length; разряд >= 0; разряд--)
            {
                decimal делитель = 1;
                for (int i = 0; i < разряд; i++)
                    делитель *= 1000;
                int тройка = (int)(Math.Truncate(число / делитель) % 1000);
                if (тройка == 0)
                    continue;
                IЕдиницаИзмерения единица = разряд == 0 ? null : Разряды[разряд - 1];
                Тройка(sb, тройка, единица == null ? род : единица.РодЧисло);
                if (единица != null)
                    sb.Append(Форма(тройка, единица)).Append(' ');
            }
            return sb.ToString().TrimEnd();
        }

        private static void Тройка(StringBuilder sb, int тройка, РодЧисло род)
        {
            if (тройка >= 100)
                sb.Append(Сотни[тройка / 100]).Append(' ');
            int две = тройка % 100;
            if (две >= 20)
            {
                sb.Append(Десятки[две / 10]).Append(' ');
                две %= 10;
            }
            if (две == 1)
                sb.Append(род.ПолучитьФорму(Один)).Append(' ');
            else if (две == 2)
                sb.Append(род.ПолучитьФорму(Два)).Append(' ');
            else if (две > 2)
                sb.Append(Единицы[две]).Append(' ');
        }

        /// <summary>
        /// The form of the unit after a number: 1 рубль, 2 рубля, 5 рублей, 11 рублей, 21 рубль.
        /// </summary>
        private static string Форма(decimal число, IЕдиницаИзмерения единица)
        {
            int n = (int)(число % 100);
            if (n >= 11 && n <= 14)
                return единица.РодМнож;
            switch (n % 10)
            {
                case 1: return единица.ИменЕдин;
                case 2: case 3: case 4: return единица.РодЕдин;
                default: return единица.РодМнож;
            }
        }
    }
}
