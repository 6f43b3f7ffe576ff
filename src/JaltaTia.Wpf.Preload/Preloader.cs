namespace JaltaTia.Wpf.Preload
{
    public static class Preloader
    {
        ///////////////////////////////////////////////////////
        /// Загрузка всех библиотек JaltaTia.Wpf и связанных с ними

        public static void Load()
        {
            // Each instance is created only to force its assembly to load; the objects are
            // discarded, so the calls must stay even though their results are never used.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            
            new Ac.WpfControls.IntegerUpDown();

            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            // Для правильной загрузки (не копирования) ресурсов из данных сборок
            new HelpWindow.ToolTipModlessWindow.HelpItem();

            // This action also pulls in the Microsoft.Xaml.Behaviors assembly.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

        }
    }
}
