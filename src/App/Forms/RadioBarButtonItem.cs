/*
 * Check-drop-down item that stands in for one chosen button. Assigning CurrentButton copies that
 * button's glyph and caption and releases the previously chosen button. Pressing or releasing this
 * item carries the down state to the current button and switches its style between DropDown and
 * Default.
 */
using DevExpress.XtraBars;

namespace App.Forms
{
  public sealed class RadioBarButtonItem : BarButtonItem
  {
    public RadioBarButtonItem()
    {
      this.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.CheckDropDown;
    }

    private DevExpress.XtraBars.BarButtonItem m_Button;
    public DevExpress.XtraBars.BarButtonItem CurrentButton
    {
      set
      {
        // The outgoing button is reset to Default style and released, so it does not stay pressed
        // once replaced.
        if (m_Button != null)
        {
          m_Button.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
          m_Button.Down = false;
        }
        
        m_Button = value;
        
        // With null, the old glyph and caption stay on this item.
        if (m_Button != null)
        {
          m_Button = value;
          this.SuperTip = null;
          this.Glyph = m_Button.Glyph;
          this.Caption = m_Button.Caption;
        }
      }
      get { return m_Button; }
    }

    public override bool Down
    {
      get { return base.Down; }
      set
      {
        if (m_Button != null)
        {
          // The mirrored button shows as DropDown only while this item is down.
          if (value)
            m_Button.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
          else
            m_Button.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
            
          m_Button.Down = value;
        }

        base.Down = value;
      }
    }
  }
}
