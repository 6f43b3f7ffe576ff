/*
 * Holds one item's current and new mark plus four sort mark ids, all as settable strings, and
 * renders them as a single labelled line of text.
 */
using System;

namespace JaltaTia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Null properties show as empty text after their labels, and the two calculated ids are
        /// labelled as indexes.
        /// </summary>
        public override string ToString() { 
            return
                $"CurrentMark : {CurrentMark}" +
                $", New Mark : {NewMark}" +
                $", Sort Mark Id : {SortMarkId}" +
                $", Last Sort Mark Id : {LastSortMarkId}" +
                $", Calculated Index : {CalculatedSortMarkId}" +
                $", Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
