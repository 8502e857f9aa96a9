/*
 * Subclasses the WinForms ComboBox without adding or changing any behaviour.
 */
using System.Windows.Forms;


using Climate_toolkit;
using Climate_toolkit.Properties;


namespace Climate_toolkit
{
    class  CCombobox:ComboBox
    { 

         public CCombobox() { }
      
    }
}
