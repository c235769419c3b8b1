namespace TorroVik.JobManager.Helper
{
    //helper class to save text for undo function of control
    public class UndoHelper
    {
        /// <summary>
        /// Control whose text was saved.
        /// </summary>
        public object sender;
        /// <summary>
        /// Text to restore on undo.
        /// </summary>
        public string value;

        public UndoHelper(object sender, string value)
        {
            this.sender = sender;
            this.value = value;
        }
    }
}
