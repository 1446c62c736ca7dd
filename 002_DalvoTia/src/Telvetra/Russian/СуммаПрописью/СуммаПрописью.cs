/*
 * Supplies two sets of singleton strategy objects for writing amounts in words. The first set
 * holds capitalisation modes that rewrite a StringBuilder in place. The second set holds
 * grammatical gender or number values that each pick the matching form from an IИзменяетсяПоРодам
 * word. Each abstract base has private nested subclasses reachable only through its static
 * readonly fields, so callers pass and compare these instances like enum values. РодЧисло also
 * implements IЕдиницаИзмерения as itself, with null for its three string properties, so a bare
 * gender or number can stand where a unit is expected.
 */
using System;
using System.Text;

#region Пространство имен
namespace Telvetra.Russian.СуммаПрописью {
	#region Перечисления

	/// <summary>
	/// Определяет, использовать ли заглавные буквы при формировании сумм прописью.
	/// </summary>
	public abstract class Заглавные {
		public static readonly Заглавные ВСЕ = new _ВСЕ();
		public static readonly Заглавные Нет = new _Нет();
		public static readonly Заглавные Первая = new _Первая();
		////////////////////////////////////////////////
		public abstract void Применить(StringBuilder sb);
		/// <summary>
		/// Uppercases every character with the invariant culture, so the result does not depend on
		/// the current thread culture.
		/// </summary>
		private class _ВСЕ: Заглавные { public override void Применить(StringBuilder sb) { for(var i = 0; i < sb.Length; i++) sb[i] = Char.ToUpperInvariant(sb[i]); } }
		private class _Нет: Заглавные { public override void Применить(StringBuilder sb) { } }
		/// <summary>
		/// Expects a non-empty builder, because sb[0] throws on an empty one.
		/// </summary>
		private class _Первая: Заглавные { public override void Применить(StringBuilder sb) { sb[0] = Char.ToUpperInvariant(sb[0]); } }
	}
	#endregion

	#region Классы и интерфейсы

	/// <summary>
	/// Можно эмулировать enum принимающий значения из списка. А также класс.
	/// </summary>
	public abstract class РодЧисло: IЕдиницаИзмерения {
		public static readonly РодЧисло Мужской = new _Мужской();
		public static readonly РодЧисло Женский = new _Женский();
		public static readonly РодЧисло Средний = new _Средний();
		public static readonly РодЧисло Множественное = new _Множественное();
		////////////////////////////////////////////////
		internal abstract string ПолучитьФорму(IИзменяетсяПоРодам слово);
		////////////////////////////////////////////////
		РодЧисло IЕдиницаИзмерения.РодЧисло { get { return this; } }

		string IЕдиницаИзмерения.ИменЕдин { get { return null; } }
		string IЕдиницаИзмерения.РодЕдин { get { return null; } }
		string IЕдиницаИзмерения.РодМнож { get { return null; } }

		////////////////////////////////////////////////
		private class _Мужской: РодЧисло { internal override string ПолучитьФорму(IИзменяетсяПоРодам слово) { return слово.Мужской; } }
		private class _Женский: РодЧисло { internal override string ПолучитьФорму(IИзменяетсяПоРодам слово) { return слово.Женский; } }
		private class _Средний: РодЧисло { internal override string ПолучитьФорму(IИзменяетсяПоРодам слово) { return слово.Средний; } }
		private class _Множественное: РодЧисло { internal override string ПолучитьФорму(IИзменяетсяПоРодам слово) { return слово.Множественное; } }
	}
	#endregion
}
#endregion
