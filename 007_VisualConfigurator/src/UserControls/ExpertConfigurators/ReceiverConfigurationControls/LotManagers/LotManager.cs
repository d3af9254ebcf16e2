/*
 * Base class for lot calculators. It holds the controls to reveal and the controls whose text must
 * be filled in. Subclasses call GenerateDataList from their constructors to register the required
 * fields, then implement Calculate to return a rounded lot string or ERROR_STRING.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls.LotManagers
{
    public abstract class LotManager
    {
        public const string ERROR_STRING = "N/A";

        protected List<Control> ShowingControls { get; set; }
        protected List<Control> DataControls { get; set; }
        /// <summary>
        /// A new en-US culture is built on each read, so every result is formatted with '.' as the
        /// decimal separator.
        /// </summary>
        public CultureInfo Culture { get { return new CultureInfo("EN-us"); } }

        protected LotManager(List<Control> showControls)
        {
            // A null list leaves ShowingControls null, which Show checks for before iterating.
            if (showControls != null)
                ShowingControls = showControls;
            DataControls = new List<Control>();
        }

        public bool HasEmptyFields()
        {
            foreach (var control in DataControls)
            {
                // Only the Text property is tested, so whitespace counts as filled.
                if (string.IsNullOrEmpty(control.Text))
                    return true;
            }
            return false;
        }

        public void Show()
        {
            if (ShowingControls != null)
            {
                foreach (var control in ShowingControls)
                {
                    control.Visible = true;
                }
            }
        }

        protected abstract void GenerateDataList();

        protected float RoundLot(float lotSize)
        {
            // Values below 0.01, including zero and negatives, become 0.01. Other values are
            // rounded to two decimals, so 0.456 becomes 0.46.
            return (float)(lotSize < 0.01 ? 0.01 : Math.Round(lotSize, 2));
        }

        public abstract string Calculate();

        protected float GetDataFromString(string sourceString)
        {
            // Commas are replaced before parsing, so "1,5" and "1.5" both yield 1.5.
            return float.Parse(sourceString.Replace(',', '.'), NumberStyles.Float, Culture);
        }  
    }
}
