// Stand-in for the maker's Ac.Gui library: reports an exception on the error stream.
using System;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception ex)
        {
            Console.Error.WriteLine(ex);
        }
    }
}
