/*
 * Checks with two xUnit facts what GenerateData produces: Data, Data1, Data2 and Data3 each get x
 * values 0 to DataCount-1, and their y values form one walk that starts at 1000 and steps by less
 * than 1. A second call appends a fresh run.
 */
using System;
using System.Linq;
using Xunit;

namespace XForms_Sample
{
    public class ViewModelTests
    {
        [Fact]
        public void GenerateData_FillsFourSeriesWithOneContinuingWalk()
        {
            var viewModel = new ViewModel { DataCount = 1000 };
            viewModel.GenerateData();

            var series = new[] { viewModel.Data, viewModel.Data1, viewModel.Data2, viewModel.Data3 };
            foreach (var points in series)
            {
                Assert.Equal(Enumerable.Range(0, 1000), points.Select(p => p.XData));
            }
            Assert.Equal(1000d, viewModel.Data[0].YData);
            // Joining the series in order also tests the seams, so each series must start near
            // where the previous one ended.
            var walk = series.SelectMany(points => points).Select(p => p.YData).ToList();
            for (int i = 1; i < walk.Count; i++)
            {
                Assert.True(Math.Abs(walk[i] - walk[i - 1]) < 1);
            }
        }

        [Fact]
        public void GenerateData_SecondCallAppendsAndRestartsTheWalk()
        {
            var viewModel = new ViewModel { DataCount = 10 };
            viewModel.GenerateData();
            viewModel.GenerateData();

            foreach (var points in new[] { viewModel.Data, viewModel.Data1, viewModel.Data2, viewModel.Data3 })
            {
                Assert.Equal(20, points.Count);
                // With DataCount 10, index 10 is the first point of the second run, so x restarts
                // at 0.
                Assert.Equal(0, points[10].XData);
            }
            Assert.Equal(1000d, viewModel.Data[10].YData);
        }
    }
}
