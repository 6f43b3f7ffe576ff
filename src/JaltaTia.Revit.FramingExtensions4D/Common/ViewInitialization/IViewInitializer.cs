using System.Windows;

namespace JaltaTia.Common.UI.ViewInitialization
{
    /// <summary>Adjusts a window once its components exist.</summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace JaltaTia.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>Leaves the window as its XAML makes it.</summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
