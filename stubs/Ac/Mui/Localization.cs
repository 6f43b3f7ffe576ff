// Stand-in for the maker's Ac.Mui library: looks strings up in an assembly's *MuiResource resources.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        static readonly Dictionary<Assembly, ResourceManager> managers = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// Looks the code up in the calling assembly's MuiResource; the default when it holds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);
        }

        public static string GetString(Assembly assembly, string mlCode, string defaultValue = "")
        {
            var text = GetManager(assembly)?.GetString(mlCode);
            return string.IsNullOrEmpty(text) ? defaultValue : text;
        }

        /// <summary>
        /// Gives the container and every control under it the text stored under its name, in the
        /// assembly of the container's type; a control with no stored text keeps its own.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(assembly, child);
        }

        static ResourceManager GetManager(Assembly assembly)
        {
            lock (managers)
            {
                if (!managers.TryGetValue(assembly, out var manager))
                {
                    var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("MuiResource.resources"));
                    manager = name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
                    managers[assembly] = manager;
                }
                return manager;
            }
        }
    }
}
