using System;
using System.Windows.Forms;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        void ViewDetails()
        {
        }
    }
}
