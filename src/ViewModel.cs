/*
 * Exposes a chart series definition and five random integers as bindable properties. Each instance
 * draws its own values at construction, and both setters notify only when the reference changes.
 */
namespace WpfApplication1 {
    using System;
    using Telerik.Windows.Controls;
    using System.Collections.Generic;
    using Telerik.Windows.Controls.Charting;
    
    
    public class ViewModel : ViewModelBase {
        
        private List<int> data;
        
        private SeriesDefinition definition;

        /// <summary>
        /// The seed is the current time's millisecond component, a value from 0 to 999.
        /// </summary>
        private Random rand = new Random(DateTime.Now.Millisecond);
        
        public ViewModel() {
            this.Definition = new SplineSeriesDefinition();
            // The upper bound of Next is exclusive, so each of the five values lies between 10 and
            // 99.
            this.Data = new List<int>()
                    {
                        rand.Next(10,100),
                        rand.Next(10,100),
                        rand.Next(10,100),
                        rand.Next(10,100),
                        rand.Next(10,100),
                    };
        }
        
        public SeriesDefinition Definition {
            get {
                return this.definition;
            }
            set {
                // This compares references, so assigning the same instance raises no notification.
                if (this.definition != value) {
                    this.definition = value;
                    this.OnPropertyChanged("Definition");
                }
            }
        }

        public List<int> Data {
            get
            {
                return data;
            }
            set
            {
                if (data != value)
                {
                    data = value;
                    this.OnPropertyChanged("Data");
                }
            }
        }
    }
}
