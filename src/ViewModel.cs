/*
 * Builds four ObservableCollection series of Data points for plotting. The constructor only
 * creates the empty collections; GenerateData then carries one running value through Data, Data1,
 * Data2 and Data3 in that order, so each series starts where the previous one ended. Each point
 * stores its index as XData and the running value as YData.
 */
#region using directives
using System.Collections.ObjectModel;
using System;
using Syncfusion.SfChart.XForms;
#endregion

namespace XForms_Sample
{
    public class ViewModel
    {
        #region Fields
        /// <summary>
        /// A single generator made in the constructor and drawn from by every step of GenerateData.
        /// </summary>
        Random randomNumber;
        public ObservableCollection<Data> Data { get; set; }
        public ObservableCollection<Data> Data1 { get; set; }

        public ObservableCollection<Data> Data2 { get; set; }

        public ObservableCollection<Data> Data3 { get; set; }

        /// <summary>
        /// Points added to each series per GenerateData call; at 100000 that is 400000 in all.
        /// </summary>
        public int DataCount = 100000;
        #endregion 

        #region Constructor
        public ViewModel()
	    {
            randomNumber = new Random();
            Data = new ObservableCollection<Data>();
            Data1 = new ObservableCollection<Data>();
            Data2 = new ObservableCollection<Data>();
            Data3 = new ObservableCollection<Data>();
	    }

        #endregion

        #region Methods
        /// <summary>
        /// Appends without clearing, so a second call doubles every collection and restarts the
        /// walk at 1000.
        /// </summary>
        public void GenerateData()
        {
            var yValue = 1000d;
            for (int i = 0; i < DataCount; i++)
            {
                Data.Add(new Data(i, yValue));
                // A coin flip picks the direction, and a second draw in [0, 1) sets the size, e.g.
                // 1000 may become 1000.37 or 999.82.
                if (randomNumber.NextDouble() > 0.5)
                {
                    yValue += randomNumber.NextDouble();
                }
                else
                {
                    yValue -= randomNumber.NextDouble();
                }
            }

            // yValue is not reset, so Data1[0] holds the value reached after Data's last step.
            for (int i = 0; i < DataCount; i++)
            {
                Data1.Add(new Data(i, yValue));
                if (randomNumber.NextDouble() > 0.5)
                {
                    yValue += randomNumber.NextDouble();
                }
                else
                {
                    yValue -= randomNumber.NextDouble();
                }
            }

            for (int i = 0; i < DataCount; i++)
            {
                Data2.Add(new Data(i, yValue));
                if (randomNumber.NextDouble() > 0.5)
                {
                    yValue += randomNumber.NextDouble();
                }
                else
                {
                    yValue -= randomNumber.NextDouble();
                }
            }

            for (int i = 0; i < DataCount; i++)
            {
                Data3.Add(new Data(i, yValue));
                if (randomNumber.NextDouble() > 0.5)
                {
                    yValue += randomNumber.NextDouble();
                }
                else
                {
                    yValue -= randomNumber.NextDouble();
                }
            }
        }

        #endregion
    }

    #region Class Data
    public class Data
    {
        public Data(int x, double value)
        {
            this.XData = x;
            this.YData = value;
        }

        public int XData { get; set; }

        public double YData { get; set; }

    }

    #endregion
}
