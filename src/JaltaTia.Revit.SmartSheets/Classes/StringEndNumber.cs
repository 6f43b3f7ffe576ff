using System;

namespace JaltaTia.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        public int Index { get; set; }
        public String Number { get; set; }
        public int OriginalNumberLength { get; set; }

        /// <summary>
        /// Returns the zeros that pad the number to OriginalNumberLength: with 3, 7 gives "00",
        /// 42 gives "0", 123 gives ""; with 5, 7 gives "0000".
        /// </summary>
        public string GetStringToPad(int number) 
        {
            var numberString = number.ToString();
            if (OriginalNumberLength - numberString.Length == 1)
                return "0";
            else if (OriginalNumberLength - numberString.Length > 1)
                return new string('0', OriginalNumberLength - numberString.Length);
            else return "";
        }
         
    }
}
