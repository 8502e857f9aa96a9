/*
 * Declares a public class with a private nested class, where each holds only an empty constructor.
 */
using System.Windows.Forms;
using Climate_toolkit.Properties;
namespace Climate_toolkit
{
    public class CRawData
    {
        
        public CRawData() {

        }

        class CFileInfo
        {
            public CFileInfo() { }
            
        }

    }
    
}
