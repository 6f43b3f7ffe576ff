using System;
using System.Windows.Forms;
using JaltaTia.Revit.SmartSheets.UserControls;

namespace CatalogueExample
{
    /// <summary>
    /// Hosts the product catalogue in a form, as the add-in's window does: "products" by default,
    /// or the list named by the first argument ("BIM").
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var catalogue = new UserControlT4R { Dock = DockStyle.Fill };
            var form = new Form { Text = "Catalogue", Width = 900, Height = 600 };
            form.Controls.Add(catalogue);
            catalogue.FillT4R(args.Length > 0 ? args[0] : "products");
            Application.Run(form);
        }
    }
}
