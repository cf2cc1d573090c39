/*
 * Style controller for table headers whose back and fore colors come from ThemeValues.
 */
using A;

namespace App.Panels
{
    public sealed class TableHeaderStyle : BaseAppStyleController
    {
        #region Constructor

        public TableHeaderStyle()
        {
            ResetAppearances();
        }

        #endregion

        #region Protected Methods

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.BackColor = ThemeValues.TableHeaderBackColor;
            Appearance.ForeColor = ThemeValues.TableHeaderForeColor;

            // The Use flags make DevExpress apply the colors set above instead of the defaults.
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;
        }

        #endregion
    }
}
