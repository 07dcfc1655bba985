namespace WpfApplication1 {
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainWindow : System.Windows.Window {
        
        /// <summary>
        /// Refresh always shows the same five values, because the resource dictionary hands back
        /// one shared ViewModel.
        /// </summary>
        public MainWindow() {
            InitializeComponent();
            AddChart();
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            AddChart();
        }

        private void AddChart() {
            // Clearing first keeps exactly one chart in the list.
            ListBox1.Items.Clear();
            Chart chart = new Chart(this.FindResource("ViewModel"));
            ListBox1.Items.Add(chart);
        }
    }
}
