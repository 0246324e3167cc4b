/*
 * Code-behind for a tool window that lets the user create tasks from feature layers through a
 * CreateTasksViewModel, which is its data context. A caller first runs InitializeAsync with the
 * layers, which shows a loading adorner over MainGrid while the view model loads and then removes
 * it. The Create button then disables both buttons while the view model creates tasks and enables
 * them again afterwards. Closing only hides the window, so the same instance and its view model
 * state can be shown again. Checkboxes in group headers copy their checked state to every task in
 * their group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Common.Logging;
using ESRI.ArcGIS.Carto;
using MELSALIO.Orbit.ArcGisTools.Adorners;


namespace MELSALIO.Orbit.ArcGisTools.CreateTasks
{
    public partial class CreateTasksControl : Window
    {
        private static readonly ILog Log = LogManager.GetCurrentClassLogger();

        private readonly CreateTasksViewModel _viewModel;

        public CreateTasksControl()
        {
            ShowInTaskbar = false;
            ShowActivated = true;
            WindowStyle = WindowStyle.ToolWindow;

            InitializeComponent();

            _viewModel = new CreateTasksViewModel();
            DataContext = _viewModel;

            // Closing is redirected to hiding, so Close() from the close button or the title bar
            // never destroys this window.
            Closing += OnClosing;
        }

        private void OnClosing(object sender, CancelEventArgs cancelEventArgs)
        {
            // Cancelling keeps the window and its view model alive for the next Show; without it a
            // closed WPF window cannot be shown again.
            cancelEventArgs.Cancel = true;
            Hide();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove lets the user drag the window by pressing anywhere on it, not only on the
            // title bar.
            DragMove();
        }

        private void CloseButtonClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private async void CreateButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both buttons are disabled so a second create or a close cannot start while tasks
                // are still being created.
                CreateButton.IsEnabled = false;
                CloseButton.IsEnabled = false;

                await _viewModel.CreateTasks();
            }
            finally
            {
                // Dispatcher.Invoke runs on the window's UI thread, so the buttons are enabled
                // again from whatever thread the await resumed on, even when CreateTasks throws.
                Dispatcher.Invoke(() =>
                {
                    CreateButton.IsEnabled = true;
                    CloseButton.IsEnabled = true;
                });
            }
        }

        private void AllCheckedChanged(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox checkBox)
            {
                // An indeterminate (null) IsChecked counts as unchecked.
                bool value = checkBox.IsChecked.HasValue && checkBox.IsChecked.Value;

                if (checkBox.Content != null)
                {
                    // This expects the checkbox's DataContext to be a CollectionViewGroup, as in a
                    // group header, and ignores any group items that are not TaskViewModel.
                    foreach (TaskViewModel itemValue in ((CollectionViewGroup) checkBox.DataContext).Items.OfType<TaskViewModel>())
                    {
                        itemValue.IsSelected = value;
                    }
                }
            }
        }

        public async Task InitializeAsync(IEnumerable<IFeatureLayer> featureLayers)
        {
            var previousSyncContext = SynchronizationContext.Current;
            // Awaits in this method then resume on this window's dispatcher, whatever context the
            // caller had, so the adorner can be touched after the await.
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Dispatcher));

            try
            {
                // This can be null when MainGrid has no adorner layer; the load then runs without
                // the loading overlay.
                var parentAdorner = AdornerLayer.GetAdornerLayer(MainGrid);

                var loadingAdorner = new LoadingAdorner(MainGrid);

                try
                {
                    if (parentAdorner != null) 
                        parentAdorner.Add(loadingAdorner);

                    await _viewModel.InitializeAsync(featureLayers);
                }
                finally
                {
                    Dispatcher.Invoke(() =>
                    {
                        if (parentAdorner != null)
                            parentAdorner.Remove(loadingAdorner);
                    });
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error while initializing 'Create Tasks' control", ex);
                throw;
            }
            finally
            {
                // The caller's own synchronization context is put back on success and on failure.
                SynchronizationContext.SetSynchronizationContext(previousSyncContext);
            }
        }

        private void CloseErrorPanel(object sender, RoutedEventArgs e)
        {
            // Clearing the view model's notifications is what closes the error panel.
            _viewModel.ClearNotifications();
        }
    }
}
