/*
 * Contract for an object that gives an arrow point for a given parent control and exposes its
 * expert data. It raises two argument-less events, one when that point changes and one to detach
 * the arrow.
 */
using System.Drawing;
using System.Windows.Forms;


namespace VisualConfigurator
{
    public interface ISupportArrow
    {
        event ArrowPointChangedEventHandler ArrowPointChanged;
        event DetachArrowEventHandler DetachArrow;

        VisualConfigurator.SerializeData.ExpertData ExpertData { get; }

        Point GetArrowPoint(Control parent);
    }

    public delegate void ArrowPointChangedEventHandler();

    public delegate void DetachArrowEventHandler();
}
