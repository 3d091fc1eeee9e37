using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace Ixdenex.gui
{
    /// <summary>Re-applies a control's localized designer resources for the current UI culture.</summary>
    public static class Multilanguage
    {
        /// <summary>
        /// Applies the resources of the control's own class (its .resx, by control name) to the
        /// control and all its children for CultureInfo.CurrentUICulture. A class without
        /// resources is left as it is.
        /// </summary>
        public static void ChangeLanguage(Control control)
        {
            if (control == null)
            {
                return;
            }
            ComponentResourceManager resources = new ComponentResourceManager(control.GetType());
            try
            {
                resources.ApplyResources(control, "$this", CultureInfo.CurrentUICulture);
                foreach (Control child in control.Controls)
                {
                    Apply(resources, child);
                }
            }
            catch (MissingManifestResourceException)
            {
            }
        }

        private static void Apply(ComponentResourceManager resources, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name))
            {
                resources.ApplyResources(control, control.Name, CultureInfo.CurrentUICulture);
            }
            foreach (Control child in control.Controls)
            {
                Apply(resources, child);
            }
        }
    }
}
