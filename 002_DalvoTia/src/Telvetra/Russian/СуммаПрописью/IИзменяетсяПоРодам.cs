namespace Telvetra.Russian.СуммаПрописью {
    /// <summary>
    /// Интерфейс используется для унификации работы со словами,
    /// изменяющимися по родам, при преобразовании чисел в пропись.
    /// </summary>
    internal interface IИзменяетсяПоРодам {
        /// <summary>
        /// Internal, so only code in this assembly can implement or read these forms.
        /// </summary>
        string Мужской { get; }
        string Женский { get; }
        string Средний { get; }
        string Множественное { get; }
    }
}
