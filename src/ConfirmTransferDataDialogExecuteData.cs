/*
 * Bundles the transfer data with whether the drive is a floppy drive, for
 * ConfirmTransferDataDialog.ExecuteModal. Both values are set once in the constructor and are only
 * read after that. Nothing checks for null, and DisplayData reads DriveTransferData directly.
 */
namespace SELROTEC.ACSystem.Fxn.Client
{
    public class ConfirmTransferDataDialogExecuteData
    {
        private DriveTransferData _driveTransferData;
        private bool _isFloppyDrive;

        public ConfirmTransferDataDialogExecuteData(DriveTransferData driveTransferData, bool isFloppyDrive)
        {
            this._driveTransferData = driveTransferData;
            this._isFloppyDrive = isFloppyDrive;
        }

        public DriveTransferData DriveTransferData
        {
            get { return this._driveTransferData; }
        }

        public bool IsFloppyDrive
        {
            get { return this._isFloppyDrive; }
        }

    }
}
