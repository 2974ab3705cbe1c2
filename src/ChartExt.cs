/*
 * Declares an SfChart subclass that adds nothing to the base chart.
 */
namespace XForms_Sample
{
    public class ChartExt : Syncfusion.SfChart.XForms.SfChart
    {
        public ChartExt()
        {
        }
    }
}
