using System;

namespace JaltaTia.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        public int Index { get; set; }
        public String Number { get; set; }
        public int OriginalNumberLength { get; set; }

        /// <summary>
        /// Returns at most two zeros, whatever the gap: with OriginalNumberLength 3, 7 gives "00",
        /// 42 gives "0", 123 gives "".
        /// </summary>
        public string GetStringToPad(int number) 
        {
            var numberString = number.ToString();
            if (OriginalNumberLength - numberString.Length == 1)
                return "0";
            else if (OriginalNumberLength - numberString.Length > 1)
                return "00";
            else return "";
        }
         
    }
}
