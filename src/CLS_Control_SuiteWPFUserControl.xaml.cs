/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
namespace Lambda_Simulator {
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// WPFUserControl
    /// </summary>
    public partial class WPFUserControl : System.Windows.Controls.UserControl {
        public WPFUserControl() {
            // Generated from the XAML; named child elements are null until this runs.
            InitializeComponent();
        }
    }
}
