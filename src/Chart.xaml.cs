/*
 * A user control whose data context is the object passed to its constructor, assigned before its
 * XAML content loads.
 */
namespace WpfApplication1 {
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class Chart : System.Windows.Controls.UserControl {
        
        public Chart(object dataContext) {
            this.DataContext = dataContext;
            InitializeComponent();
        }
    }
}
