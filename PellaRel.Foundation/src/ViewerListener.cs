/*
 * Adapts PickListener callbacks to assignable delegate fields, so callers can hook selection,
 * highlighting, highlight filtering and post-render notification without subclassing. Each
 * override forwards to its field when it is set and otherwise falls back to a default.
 */
namespace PellaRel.Foundation
{
    public class ViewerListener : PickListener
    {
        // Selection in progress changed.
        public delegate bool BeforeSelectHandler(PickedResult result);
        /// <summary>
        /// This is a plain field, not an event. Assignment replaces the handler, and when handlers
        /// are combined with +=, only the last one's bool is returned.
        /// </summary>
        public BeforeSelectHandler BeforeSelection = null;

        public delegate void AnimationHandler(float time);
        
        // Selected items changed.
        public delegate void AfterSelectHandler(PickedResult result);
        public AfterSelectHandler AfterSelection = null;

        // Hilighting item after the item is picked.
        public BeforeSelectHandler BeforeHilighting = null;

        // Notify after rendering
        public delegate void RenderingHandler();
        public RenderingHandler AfterRendering = null;

        public delegate void HilightFilterHandler(PickCaster caster);
        public HilightFilterHandler HilightFilterEvent = null;

        // constructor
        public ViewerListener() : base()
        {
        }

        // virtual functions

        public override bool BeforeSelect(PickedResult item)
        {
            // With no handler set, the base class decides.
            return BeforeSelection != null ? BeforeSelection(item) : base.BeforeSelect(item);
        }

        public override void AfterSelect(PickedResult result)
        {
            if (AfterSelection != null)
                AfterSelection(result);
        }

        public override bool BeforeHilight(PickedResult result)
        {
            // With no handler set, highlighting is always allowed.
            return BeforeHilighting == null ? true : BeforeHilighting(result);
        }

        /// <summary>
        /// This is not an override, so the rendering side must call it for AfterRendering to fire.
        /// </summary>
        public void NotifyAfterRendering()
        {
            if (AfterRendering != null)
            {
                AfterRendering();
            }
        }

        public override void HilightFilter(PickCaster caster)
        {
            if (HilightFilterEvent != null)
            {
                HilightFilterEvent(caster);
            }
        }
    }

}
