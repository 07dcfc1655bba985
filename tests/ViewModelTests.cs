/*
 * xUnit tests check that a new ViewModel starts with five Data values between 10 and 99 and a
 * SplineSeriesDefinition, and that PropertyChanged is raised for Data only when a different list
 * is assigned.
 */
namespace WpfApplication1.Tests {
    using System.Collections.Generic;
    using Telerik.Windows.Controls.Charting;
    using Xunit;


    public class ViewModelTests {

        [Fact]
        public void NewViewModelHasFiveValuesFrom10To99AndASplineSeries() {
            ViewModel viewModel = new ViewModel();

            Assert.Equal(5, viewModel.Data.Count);
            Assert.All(viewModel.Data, value => Assert.InRange(value, 10, 99));
            Assert.IsType<SplineSeriesDefinition>(viewModel.Definition);
        }

        [Fact]
        public void SettingDataRaisesPropertyChangedOnlyForANewList() {
            ViewModel viewModel = new ViewModel();
            List<string> raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // Assigning the list the view model already holds must raise nothing, while a new
            // empty list must raise exactly one notification, named Data.
            viewModel.Data = viewModel.Data;
            Assert.Empty(raised);

            viewModel.Data = new List<int>();
            Assert.Equal(new[] { "Data" }, raised);
        }
    }
}
