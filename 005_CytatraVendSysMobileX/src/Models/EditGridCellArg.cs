/*
 * Identifies the grid cell being edited by its row index, its field name and the row object behind
 * it.
 */
using Cytatra.VendSysMobileX.Helpers;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Models
{
    public class EditGridCellArg
    {
        public int RowIndex { get; set; }
        public string FieldName { get; set; }
        public RestockDetailView Row { get; set; }

        /// <summary>
        /// The values are stored exactly as passed. Nothing checks that rowIndex matches the
        /// position of row.
        /// </summary>
        public EditGridCellArg(int rowIndex, string fieldName, RestockDetailView row)
        {
            Utility.SaveMethodName($"EditGridCellArg: Function: {Utility.GetMethodName()}");
            RowIndex = rowIndex;
            FieldName = fieldName;
            Row = row;
        }
    }
}
