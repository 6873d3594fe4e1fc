// Stand-in for the GemBox.Spreadsheet library, which NuGet here does not serve: only the one member
// that UsiEasyApi.GetRowColumn calls. NPOI's CellReference does the parsing.
using System;
using NPOI.SS.Util;

namespace GemBox.Spreadsheet
{
    public static class CellRange
    {
        /// <summary>
        /// Turns an A1-style cell position into a zero-based row and column, and throws on a string
        /// that is not a cell position.
        /// </summary>
        public static void PositionToRowColumn(string position, out int row, out int column)
        {
            CellReference reference = new CellReference(position);
            if (reference.Row < 0 || reference.Col < 0)
            {
                throw new ArgumentException("Not a cell position: '" + position + "'.", nameof(position));
            }
            row = reference.Row;
            column = reference.Col;
        }
    }
}
