using System;
using System.Windows.Forms;
using JaltaTia.Revit.SmartSheets.Forms.UserControls;
using JaltaTia.T4RAdds;

namespace JaltaTia.Revit.SmartSheets.UserControls
{
    /// <summary>
    /// класс пользовательского элемента управления
    /// для управления в Forms исходя из условий
    /// для показа установленных групп приложений
    /// и для установки приложений при клике
    /// для Tools4Revit
    /// </summary>
    public partial class UserControlT4R : UserControl
    {
        public UserControlT4R()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last key passed to FillT4R. The category handler uses it to decide whether to use the
        /// BIM list.
        /// </summary>
        string choose = "";

        /// <summary>
        /// Метод заполнения контрола с разделением по категориям
        /// и заполения самого контрола по выбору категории
        /// </summary>
        /// <param name="key">ключ для фильтрации</param>
        internal void FillT4R(string key)
        {
            //в любом случае очищаем при переходе на контрол если Controls больше нуля
            if (flowLayoutPanelForToolsAdds.Controls.Count > 0)
            {

                // Clearing runs only when the panel already holds items, so a first call leaves
                // the lists and combo box untouched.
                try
                {
                    #region Очищаем
                    //очистка коллекции приложений
                    Tools4RevitItemManager.DisposeItems(UCTools4Revit.allToolsBimExtentions);
                    Tools4RevitItemManager.DisposeItems(UCTools4Revit.allToolsExtentions);
                    if (UCTools4Revit.allToolsBimExtentions != null) UCTools4Revit.allToolsBimExtentions.Clear();
                    if (UCTools4Revit.allToolsExtentions != null) UCTools4Revit.allToolsExtentions.Clear();
                    //очищение контрола выбора категории
                    if (comboBoxCategories != null && comboBoxCategories.Items != null && comboBoxCategories.Items.Count > 0)
                            comboBoxCategories.Items.Clear();
                    //очищение контрола размещения
                    if (flowLayoutPanelForToolsAdds != null && flowLayoutPanelForToolsAdds.Controls != null && flowLayoutPanelForToolsAdds.Controls.Count > 0)
                            flowLayoutPanelForToolsAdds.Controls.Clear();
                    #endregion
                }
                catch { }

            }


            // Keys other than "products" and "BIM" only clear the panel and record the key.
            if (key == "products")
            {
                if (flowLayoutPanelForToolsAdds.Controls.Count == 0)
                    Tools4RevitItemManager.FillTools4RevitProducts
                        (ref flowLayoutPanelForToolsAdds,
                        ref comboBoxCategories,
                        ref UCTools4Revit.allToolsExtentions);
            }
            if (key == "BIM")
            {
                // The general list is pointed at the BIM list so that category filtering works on
                // BIM items.
                UCTools4Revit.allToolsExtentions = UCTools4Revit.allToolsBimExtentions;
                if (flowLayoutPanelForToolsAdds.Controls.Count == 0)
                    Tools4RevitItemManager.FillBIMTools4RevitProducts
                        (ref flowLayoutPanelForToolsAdds,
                        ref comboBoxCategories,
                        ref UCTools4Revit.allToolsBimExtentions);
            }
            choose = key;
        }


        private void comboBoxCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reassigned on every change because the fill call may have replaced the BIM list
            // through its ref argument.
            if (choose == "BIM")
                UCTools4Revit.allToolsExtentions = UCTools4Revit.allToolsBimExtentions;

            try
            {
                // With nothing selected, SelectedItem is null and ToString throws. The catch
                // swallows this, and the panel still gets focus below.
                Tools4RevitItemManager.FillFlowLayoutPanelByCategory
                    (ref flowLayoutPanelForToolsAdds,
                     comboBoxCategories.SelectedItem.ToString(),
                     UCTools4Revit.allToolsExtentions);

                flowLayoutPanelForToolsAdds.Focus();
            }
            catch { }

            flowLayoutPanelForToolsAdds.Focus();

        }
    }
}
