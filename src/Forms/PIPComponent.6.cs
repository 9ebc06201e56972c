using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MSC.VC.Common.Service.Message;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        /// <summary>
        /// Loads the patient's list when blnLoadData is true and clears it otherwise, then sets the
        /// buttons; blnEnable is whether the user may change the list.
        /// </summary>
        void RefreshPIP(bool blnEnable, bool blnLoadData)
        {
            if (blnLoadData)
                GetPIP();
            else
                ClearPIPGrid();
            SetPIPButtons(blnEnable);
            SetTIUButton();
        }

        void SetPIPButtons(bool blnEnable)
        {
        }

        void ToggleStatus()
        {
        }

        void ToggleStatus(bool blnActivate, bool blnRefresh)
        {
        }

        void ToggleScope()
        {
        }

        void ToggleScope(bool blnCurrent, bool blnRefresh)
        {
        }

        void SetTodaysPOV()
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnToggleStatus_Click(object sender, EventArgs e)
        {
        }

        private void btnToggleScope_Click(object sender, EventArgs e)
        {
        }

        private void btnSetTodayPOV_Click(object sender, EventArgs e)
        {
        }

        private void btnCreateNewPIP2_Click(object sender, EventArgs e)
        {
        }

        private void btnUseCurrentPIP_Click(object sender, EventArgs e)
        {
        }

        private void btnClosePIP_Click(object sender, EventArgs e)
        {
        }
    }
}
