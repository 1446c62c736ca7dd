namespace Telvetra.Russian.СуммаПрописью {
    /// <summary>
    /// Интерфейс используется для унификации работы со словами
    /// единиц измерения при преобразовании чисел в пропись.
    /// </summary>
    public interface IЕдиницаИзмерения {
        /// <summary>
        /// All members are read-only, so an implementer fixes its word forms once and callers
        /// cannot change them.
        /// </summary>
        string ИменЕдин {
            get;
        }
        string РодЕдин {
            get;
        }
        string РодМнож {
            get;
        }
        РодЧисло РодЧисло {
            get;
        }
    }
}
