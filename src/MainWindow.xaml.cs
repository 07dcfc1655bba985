namespace WpfApplication1 {
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainWindow : System.Windows.Window {
        
        /// <summary>
        /// Refresh shows new values each time, because the resource is not shared: every lookup
        /// of "ViewModel" creates a new ViewModel.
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
