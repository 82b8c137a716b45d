/*
 * Backs a WPF window that shows customer records from an Entity Framework object context one at a
 * time and writes edits back. When the window raises Loaded, a new context is created, its
 * Clientes query is executed, and the results become the Source of the ClientesViewSource
 * resource. Two click handlers move that view's current position backward and forward within
 * bounds, and a third calls SaveChanges on the same context. The handlers therefore share the view
 * source and the context, and both must have been set by Window_Loaded first. InitializeComponent
 * loads the window's markup, which calls Connect once per element id, and the button property
 * setters attach the click handlers as those elements arrive.
 */
namespace wpf_EDM
{
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Set in Window_Loaded from the window's resources and null until then; its View holds the
        /// current position that both navigation handlers read and move.
        /// </summary>
        private global::System.Windows.Data.CollectionViewSource ClientesViewSource;
        /// <summary>
        /// Created in Window_Loaded and kept for the window's life, because the entities it
        /// returned stay tracked by it; saveButton_Click must call SaveChanges on this same
        /// instance for the edits to be found.
        /// </summary>
        private global::wpf_EDM.CadastroEntities CadastroEntities;
        /// <summary>
        /// Each backing field is paired with an internal property of the same name without the
        /// underscore. Connect assigns through those properties, and the three button properties
        /// also attach click handlers when set.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnRetornar")]
        private global::System.Windows.Controls.Button _btnRetornar;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnAvancar")]
        private global::System.Windows.Controls.Button _btnAvancar;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("saveButton")]
        private global::System.Windows.Controls.Button _saveButton;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Grid1")]
        private global::System.Windows.Controls.Grid _Grid1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CodigoTextBox")]
        private global::System.Windows.Controls.TextBox _CodigoTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("NomeTextBox")]
        private global::System.Windows.Controls.TextBox _NomeTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("EnderecoTextBox")]
        private global::System.Windows.Controls.TextBox _EnderecoTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CepTextBox")]
        private global::System.Windows.Controls.TextBox _CepTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CidadeTextBox")]
        private global::System.Windows.Controls.TextBox _CidadeTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("EstadoTextBox")]
        private global::System.Windows.Controls.TextBox _EstadoTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TelefoneTextBox")]
        private global::System.Windows.Controls.TextBox _TelefoneTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("EmailTextBox")]
        private global::System.Windows.Controls.TextBox _EmailTextBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("NascimentoDatePicker")]
        private global::System.Windows.Controls.DatePicker _NascimentoDatePicker;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RendaTextBox")]
        private global::System.Windows.Controls.TextBox _RendaTextBox;
        /// <summary>
        /// Set by InitializeComponent so the markup is loaded at most once per instance, even if
        /// InitializeComponent is called again.
        /// </summary>
        private bool _contentLoaded;
        private static global::System.Collections.Generic.List<global::System.WeakReference> __ENCList = new global::System.Collections.Generic.List<global::System.WeakReference>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MainWindow()
        {
            // Window_Loaded runs only when WPF raises Loaded, after InitializeComponent has
            // created the elements and resources it looks up, so subscribing before
            // InitializeComponent is enough.
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            lock (global::wpf_EDM.MainWindow.__ENCList)
            {
                global::wpf_EDM.MainWindow.__ENCList.Add(new System.WeakReference(this));
            }
            // Loads the markup and, through Connect, fills the element properties; until this
            // returns, the element fields are still null.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Returns the context's Clientes set unfiltered, and nothing runs against the database
        /// until Execute is called on the result. The parameter shadows the field of the same name,
        /// so the query comes from whatever context is passed in.
        /// </summary>
        private System.Data.Objects.ObjectQuery<wpf_EDM.Clientes> GetClientesQuery(CadastroEntities CadastroEntities)
        {
            return CadastroEntities.Clientes;
        }
        
        /// <summary>
        /// This handler is the only place that sets ClientesViewSource and CadastroEntities, so the
        /// navigation and save handlers depend on it having run.
        /// </summary>
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // FindResource searches this window's resources, then upward to the application, and
            // throws if no resource has this key. The markup must therefore declare a
            // CollectionViewSource under the key ClientesViewSource.
            this.ClientesViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("ClientesViewSource")));
            // Carregar dados definindo a propriedade CollectionViewSource.Source:
            this.CadastroEntities = new CadastroEntities();
            System.Data.Objects.ObjectQuery<wpf_EDM.Clientes> clientesQuery = this.GetClientesQuery(this.CadastroEntities);
            // Execute runs the query now and returns a result that can be enumerated only once,
            // which the view source does when it builds its view. AppendOnly adds each new row as
            // a tracked entity and leaves any entity the context already tracks unchanged.
            this.ClientesViewSource.Source = clientesQuery.Execute(System.Data.Objects.MergeOption.AppendOnly);
        }
        
        /// <summary>
        /// Moves to the previous record unless already at the first; it expects Window_Loaded to
        /// have set ClientesViewSource.
        /// </summary>
        private void btnRetornar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // With positions 0 to n-1, a click at 0 does nothing. In an empty view CurrentPosition
            // is -1, which also fails the test, so the position never goes before the first item.
            if ((this.ClientesViewSource.View.CurrentPosition > 0))
            {
                this.ClientesViewSource.View.MoveCurrentToPrevious();
            }
        }
        
        private void btnAvancar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The cast gives access to Count. With 3 records, positions run from 0 to 2: at 1 the
            // test 1 < 2 passes and moves to 2, while at 2 it fails and nothing happens. An empty
            // view has CurrentPosition -1 and Count - 1 = -1, so -1 < -1 fails as well.
            if ((this.ClientesViewSource.View.CurrentPosition < (((System.Windows.Data.CollectionView)(this.ClientesViewSource.View)).Count - 1)))
            {
                this.ClientesViewSource.View.MoveCurrentToNext();
            }
        }
        
        /// <summary>
        /// Expects Window_Loaded to have created CadastroEntities. SaveChanges sends all of the
        /// context's pending inserts, updates and deletes, and if the store raises an error the
        /// tracked changes stay pending.
        /// </summary>
        private void saveButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Writes the edits that the form's bindings made to the loaded customers.
            this.CadastroEntities.SaveChanges();
        }
        
        /// <summary>
        /// Setting this property moves the Click subscription from the old button to the new one,
        /// so btnRetornar_Click is wired to the current button only.
        /// </summary>
        internal virtual global::System.Windows.Controls.Button btnRetornar
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._btnRetornar;
            }
            // Synchronized makes the setter lock on this window, so two assignments cannot
            // interleave the unsubscribe, store and subscribe steps.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on every set, yet -= still removes the earlier one,
                // because delegates to the same method on the same target compare equal.
                global::System.Windows.RoutedEventHandler handler = new System.Windows.RoutedEventHandler(this.btnRetornar_Click);
                if ((this._btnRetornar != null))
                {
                    this._btnRetornar.Click -= handler;
                }
                this._btnRetornar = value;
                if ((this._btnRetornar != null))
                {
                    this._btnRetornar.Click += handler;
                }
            }
        }
        
        /// <summary>
        /// Moves the Click subscription from the old button to the new one in the same way as
        /// btnRetornar, for btnAvancar_Click.
        /// </summary>
        internal virtual global::System.Windows.Controls.Button btnAvancar
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._btnAvancar;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.RoutedEventHandler handler = new System.Windows.RoutedEventHandler(this.btnAvancar_Click);
                if ((this._btnAvancar != null))
                {
                    this._btnAvancar.Click -= handler;
                }
                this._btnAvancar = value;
                if ((this._btnAvancar != null))
                {
                    this._btnAvancar.Click += handler;
                }
            }
        }
        
        internal virtual global::System.Windows.Controls.Button saveButton
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._saveButton;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is moved from the old button to the new one, as for the navigation
                // buttons, so saveButton_Click never fires twice.
                global::System.Windows.RoutedEventHandler handler = new System.Windows.RoutedEventHandler(this.saveButton_Click);
                if ((this._saveButton != null))
                {
                    this._saveButton.Click -= handler;
                }
                this._saveButton = value;
                if ((this._saveButton != null))
                {
                    this._saveButton.Click += handler;
                }
            }
        }
        
        /// <summary>
        /// Only stores the reference; unlike the button properties, it attaches no handler, and the
        /// same holds for the text boxes and date picker below.
        /// </summary>
        internal virtual global::System.Windows.Controls.Grid Grid1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Grid1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Grid1 = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox CodigoTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._CodigoTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CodigoTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox NomeTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._NomeTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._NomeTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox EnderecoTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._EnderecoTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._EnderecoTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox CepTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._CepTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CepTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox CidadeTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._CidadeTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CidadeTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox EstadoTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._EstadoTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._EstadoTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox TelefoneTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._TelefoneTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TelefoneTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox EmailTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._EmailTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._EmailTextBox = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.DatePicker NascimentoDatePicker
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._NascimentoDatePicker;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._NascimentoDatePicker = value;
            }
        }
        
        internal virtual global::System.Windows.Controls.TextBox RendaTextBox
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._RendaTextBox;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._RendaTextBox = value;
            }
        }
        
        /// <summary>
        /// Loads the markup from the assembly resource at the relative component URI. LoadComponent
        /// builds the elements and calls Connect for each one that has an id. The _contentLoaded
        /// check makes a second call return at once instead of loading the markup again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/wpf_EDM;component/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Called by the markup loader once per connected element, with target being that element.
        /// Each id maps to one property, and the cast throws if the element has a different type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            // IDs 1 to 3 assign through properties whose setters attach the buttons' click
            // handlers, so these elements are connected to their events here.
            if ((connectionId == 1))
            {
                this.btnRetornar = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 2))
            {
                this.btnAvancar = ((System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 3))
            {
                this.saveButton = ((System.Windows.Controls.Button)(target));
                return;
            }
            // Ids 4 to 14 only store the element so that code can reach it by name.
            if ((connectionId == 4))
            {
                this.Grid1 = ((System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 5))
            {
                this.CodigoTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 6))
            {
                this.NomeTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 7))
            {
                this.EnderecoTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 8))
            {
                this.CepTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 9))
            {
                this.CidadeTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 10))
            {
                this.EstadoTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 11))
            {
                this.TelefoneTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 12))
            {
                this.EmailTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 13))
            {
                // Id 13 is the only one cast to DatePicker; ids 5 to 12 and 14 are all text boxes,
                // and id 4 is the grid.
                this.NascimentoDatePicker = ((System.Windows.Controls.DatePicker)(target));
                return;
            }
            if ((connectionId == 14))
            {
                this.RendaTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
