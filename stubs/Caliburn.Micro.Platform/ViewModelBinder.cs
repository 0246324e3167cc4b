// Replacement of Caliburn.Micro's ViewModelBinder (only Caliburn.Micro.Core is served): binds a view to its model through the DataContext.
using System.Windows;

namespace Caliburn.Micro
{
    public static class ViewModelBinder
    {
        /// <summary>
        /// Makes <paramref name="viewModel"/> the data context of <paramref name="view"/>, so the
        /// view's bindings read from it.
        /// </summary>
        public static void Bind(object viewModel, DependencyObject view, object context)
        {
            if (view is FrameworkElement element)
            {
                element.DataContext = viewModel;
            }
        }
    }
}
