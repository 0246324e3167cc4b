/*
 * Hosts a WPF search view for tasks: it creates its own view model from the parent host and the
 * global task services, then uses ReactiveUI bindings to keep the search text in sync both ways
 * and to push the search results into the task list. While the view is active, it watches the view
 * model's Searching flag and lays a loading adorner over MainGrid while a search runs, removing it
 * when the search ends. All bindings and subscriptions are created inside WhenActivated, so they
 * are disposed when the view deactivates.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ESRI.ArcGIS.Carto;
using ReactiveUI;
using MELSALIO.Orbit.ArcGisTools.Adorners;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using Task = System.Threading.Tasks.Task;
using Cursors = System.Windows.Input.Cursors;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor {
    /// <summary>
    /// Interaction logic for OrbitTaskEditor.xaml
    /// </summary>
    public partial class OrbitTaskEditor : IViewFor<OrbitTaskEditorViewModel> {
        /// <summary>
        /// Holds the adorner currently shown over MainGrid. Null means no indicator is up, which
        /// stops a second adorner being created and skips removal when there is nothing to remove.
        /// </summary>
        private Adorner _loadingAdorner;
        public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register(
            nameof(ViewModel),
            typeof(OrbitTaskEditorViewModel),
            typeof(OrbitTaskEditor),
            new PropertyMetadata(null));

        public OrbitTaskEditor(OrbitTaskEditorHost parentWindow) {
            this.InitializeComponent();
            // DataContext and ViewModel point at the same instance, so plain XAML bindings and the
            // ReactiveUI bindings below read and write the same state.
            DataContext = this.ViewModel = new OrbitTaskEditorViewModel(parentWindow, OrbitApi.Global.TaskServices);
            this.WhenActivated(
                disposables => {
                    this.Bind(
                            ViewModel,
                            vm => vm.SearchFilter,
                            v => v.SearchFilter.Text)
                        .DisposeWith(disposables);
                    this.OneWayBind(
                            ViewModel,
                            vm => vm.SearchResults,
                            v => v.Tasks.ItemsSource)
                        .DisposeWith(disposables);

                    // DistinctUntilChanged followed by Where(true) fires only when Searching
                    // becomes true. For the sequence false, true, true, false, the indicator is
                    // shown once.
                    this
                        .WhenAnyValue(x => x.ViewModel.Searching)
                        .DistinctUntilChanged()
                        .Where(x => x)
                        .Subscribe(x => {
                            this.ShowLoadingIndicator();
                        })
                        .DisposeWith(disposables);

                    // This is the mirror stream. For the same false, true, true, false sequence it
                    // hides the indicator on the initial false and again on the final false, and
                    // HideLoadingIndicator ignores the call when nothing is shown.
                    this
                        .WhenAnyValue(x => x.ViewModel.Searching)
                        .DistinctUntilChanged()
                        .Where(x => !x)
                        .Subscribe(x => {
                            this.HideLoadingIndicator();
                        })
                        .DisposeWith(disposables);
                });
        }

        public OrbitTaskEditorViewModel ViewModel {
            get { return (OrbitTaskEditorViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        object IViewFor.ViewModel {
            get { return this.ViewModel; }
            set { this.ViewModel = (OrbitTaskEditorViewModel) value; }
        }

        private void ShowLoadingIndicator() {
            if (_loadingAdorner == null) {
                // The null check runs on the calling thread, but the adorner is created and added
                // inside a synchronous Dispatcher.Invoke, so the WPF objects are touched on the UI
                // thread.
                this.Dispatcher.Invoke(
                    () => {
                        var adornerLayer = AdornerLayer.GetAdornerLayer(this.MainGrid);
                        this._loadingAdorner = new LoadingAdorner(this.MainGrid);

                        // The adorner is attached only when MainGrid has an adorner layer above
                        // it.
                        if (adornerLayer != null) {
                            adornerLayer.Add(this._loadingAdorner);
                        }
                    });
            }
        }

        private void HideLoadingIndicator() {
            if (_loadingAdorner != null) {
                this.Dispatcher.Invoke(
                    () => {
                        var adornerLayer = AdornerLayer.GetAdornerLayer(this.MainGrid);
                        if (adornerLayer != null) {
                            adornerLayer.Remove(this._loadingAdorner);
                            // The field is cleared only after a successful removal, so the next
                            // search start can build a fresh adorner.
                            this._loadingAdorner = null;
                        }
                    });
            }
        }
    }
}
