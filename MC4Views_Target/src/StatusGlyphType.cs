/*
 * Eight status glyph kinds: a default, three colours, four levels.
 */
using DevExpress.Xpf.Grid;

namespace MC4Views_Target
{
    public enum StatusGlyphType { DefaultOK, Green, Amber, Red, LowLow, Low, High, HighHigh };
}
