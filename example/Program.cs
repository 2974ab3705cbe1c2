/*
 * Does a page's part: binds a ViewModel to a ChartExt, generates the data (DataCount from the
 * first argument, when one is given) and prints each series read back through the chart.
 */
#region using directives
using System;
using System.Collections.ObjectModel;
#endregion

namespace XForms_Sample
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var chart = new ChartExt { BindingContext = new ViewModel() };
            var viewModel = (ViewModel)chart.BindingContext;
            if (args.Length > 0)
            {
                viewModel.DataCount = int.Parse(args[0]);
            }
            viewModel.GenerateData();

            Print("Data", viewModel.Data);
            Print("Data1", viewModel.Data1);
            Print("Data2", viewModel.Data2);
            Print("Data3", viewModel.Data3);
        }

        static void Print(string name, ObservableCollection<Data> series)
        {
            if (series.Count == 0)
            {
                Console.WriteLine($"{name}: 0 points");
                return;
            }
            Console.WriteLine($"{name}: {series.Count} points, first {series[0].YData}, last {series[series.Count - 1].YData}");
        }
    }
}
