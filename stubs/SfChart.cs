/*
 * A plain stand-in for the chart maker's SfChart control: a Xamarin.Forms view that draws nothing.
 */
namespace Syncfusion.SfChart.XForms
{
    public class SfChart : Xamarin.Forms.View
    {
    }
}
