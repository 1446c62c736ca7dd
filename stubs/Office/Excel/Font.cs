// Stand-in for Microsoft.Office.Interop.Excel.Font and Interior (Excel's COM object model): they read
// the style of a range's first cell and set the style of all its cells through NPOI, reusing a matching
// font or cell style where the workbook has one. OutlineFont, Shadow and the theme members are
// styling-only and just hold their values.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// A range whose cells differ reads as its first cell in this stub, where Excel gives a
        /// null value for a property that is not the same in all the cells; Interior reads its
        /// first cell the same way.
        /// </summary>
        private IFont First
        {
            get
            {
                var cell = range.GetCell(range.R1, range.C1, false);
                return range.Book.GetFontAt(cell == null ? (short)0 : cell.CellStyle.FontIndex);
            }
        }

        public dynamic Name
        {
            get => First.FontName;
            set => Change(f => f.FontName = (string)value);
        }

        // Excel's style names ("Bold Italic"; a Russian Excel says "полужирный курсив").
        public dynamic FontStyle
        {
            // The getter always answers with the English names, though the setter also takes the
            // Russian ones; a localized Excel answers in its own language.
            get
            {
                var f = First;
                return f.IsBold ? (f.IsItalic ? "Bold Italic" : "Bold") : f.IsItalic ? "Italic" : "Regular";
            }
            set
            {
                string style = ((string)value).ToLowerInvariant();
                Change(f =>
                {
                    f.IsBold = style.Contains("bold") || style.Contains("полужирный");
                    f.IsItalic = style.Contains("italic") || style.Contains("курсив");
                });
            }
        }

        public dynamic Size
        {
            get => First.FontHeightInPoints;
            set => Change(f => f.FontHeightInPoints = Convert.ToDouble(value));
        }

        public dynamic Strikethrough
        {
            get => First.IsStrikeout;
            set => Change(f => f.IsStrikeout = (bool)value);
        }

        public dynamic Superscript
        {
            get => First.TypeOffset == FontSuperScript.Super;
            set => Change(f => f.TypeOffset = (bool)value ? FontSuperScript.Super : f.TypeOffset == FontSuperScript.Super ? FontSuperScript.None : f.TypeOffset);
        }

        public dynamic Subscript
        {
            get => First.TypeOffset == FontSuperScript.Sub;
            set => Change(f => f.TypeOffset = (bool)value ? FontSuperScript.Sub : f.TypeOffset == FontSuperScript.Sub ? FontSuperScript.None : f.TypeOffset);
        }

        // Excel's XlUnderlineStyle numbers: -4142 none, 2 single, -4119 double, 4 and 5 accounting.
        public dynamic Underline
        {
            get
            {
                switch (First.Underline)
                {
                    case FontUnderlineType.Single: return 2;
                    case FontUnderlineType.Double: return -4119;
                    case FontUnderlineType.SingleAccounting: return 4;
                    case FontUnderlineType.DoubleAccounting: return 5;
                    default: return -4142;
                }
            }
            set
            {
                int style = Convert.ToInt32(value);
                Change(f => f.Underline = style == 2 ? FontUnderlineType.Single : style == -4119 ? FontUnderlineType.Double
                    : style == 4 ? FontUnderlineType.SingleAccounting : style == 5 ? FontUnderlineType.DoubleAccounting : FontUnderlineType.None);
            }
        }

        public dynamic OutlineFont { get; set; } = false;
        public dynamic Shadow { get; set; } = false;
        public dynamic ThemeColor { get; set; } = 0;
        public dynamic TintAndShade { get; set; } = 0.0;
        public dynamic ThemeFont { get; set; } = XlThemeFont.xlThemeFontNone;

        // Each cell gets the font it had with the change made: an equal font of the workbook, or a new one.
        private void Change(Action<Spec> change)
        {
            var book = range.Book;
            foreach (var cell in range.Each(true))
            {
                var old = book.GetFontAt(cell.CellStyle.FontIndex);
                var f = new Spec
                {
                    FontName = old.FontName, FontHeight = old.FontHeight, IsBold = old.IsBold, IsItalic = old.IsItalic,
                    IsStrikeout = old.IsStrikeout, Color = old.Color, TypeOffset = old.TypeOffset, Underline = old.Underline
                };
                change(f);
                var font = book.FindFont(f.IsBold, f.Color, (short)f.FontHeight, f.FontName, f.IsItalic, f.IsStrikeout, f.TypeOffset, f.Underline);
                if (font == null)
                {
                    font = book.CreateFont();
                    font.FontName = f.FontName;
                    font.FontHeight = f.FontHeight;
                    font.IsBold = f.IsBold;
                    font.IsItalic = f.IsItalic;
                    font.IsStrikeout = f.IsStrikeout;
                    font.Color = f.Color;
                    font.TypeOffset = f.TypeOffset;
                    font.Underline = f.Underline;
                    font.Charset = old.Charset;
                }
                CellUtil.SetCellStyleProperty(cell, CellUtil.FONT, font.Index);
            }
        }

        private class Spec
        {
            public string FontName;
            public double FontHeight;
            public bool IsBold, IsItalic, IsStrikeout;
            public short Color;
            public FontSuperScript TypeOffset;
            public FontUnderlineType Underline;

            public double FontHeightInPoints
            {
                set => FontHeight = value * 20;
            }
        }
    }

    // Excel's ColorIndex n (1..56) is palette entry n + 7 of an .xls workbook; -4142 is "none".
    public class Interior
    {
        private const int None = -4142;
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        private ICellStyle First => range.GetCell(range.R1, range.C1, false)?.CellStyle ?? range.Book.GetCellStyleAt(0);

        public dynamic ColorIndex
        {
            get => First.FillPattern == FillPattern.NoFill ? None : First.FillForegroundColor - 7;
            set
            {
                int index = Convert.ToInt32(value);
                Change(index == None
                    ? new Dictionary<string, object> { [CellUtil.FILL_PATTERN] = FillPattern.NoFill }
                    : new Dictionary<string, object> { [CellUtil.FILL_FOREGROUND_COLOR] = (short)(index + 7), [CellUtil.FILL_PATTERN] = FillPattern.SolidForeground });
            }
        }

        // 1 is Excel's xlSolid.
        public dynamic Pattern
        {
            get => First.FillPattern == FillPattern.NoFill ? None : (int)First.FillPattern;
            set
            {
                int pattern = Convert.ToInt32(value);
                Change(new Dictionary<string, object> { [CellUtil.FILL_PATTERN] = pattern == None ? FillPattern.NoFill : (FillPattern)pattern });
            }
        }

        // xlAutomatic (-4105) is the workbook's automatic colour, palette entry 64.
        public dynamic PatternColorIndex
        {
            get => First.FillBackgroundColor == 64 ? (int)Constants.xlAutomatic : First.FillBackgroundColor - 7;
            set
            {
                int index = Convert.ToInt32(value);
                Change(new Dictionary<string, object> { [CellUtil.FILL_BACKGROUND_COLOR] = (short)(index == (int)Constants.xlAutomatic ? 64 : index + 7) });
            }
        }

        private void Change(Dictionary<string, object> properties)
        {
            foreach (var cell in range.Each(true))
            {
                CellUtil.SetCellStyleProperties(cell, properties);
            }
        }
    }
}
