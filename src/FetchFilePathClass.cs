using Microsoft.Win32;

    internal class FetchFilePathClass
    {
        public string FilePath()
        {
            // The path stays empty when the dialog is cancelled, so callers must check for an
            // empty string before opening the file.
            string filePath = "";
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.DefaultExt = (@"*.bin");
            openDlg.Filter = (@"MSS52/MSS54 Binary |*.bin");
            // ShowDialog returns a nullable bool, and only true means a file was picked.
            bool? result = openDlg.ShowDialog();

            if (result == true)
            {
                filePath = openDlg.FileName;
            }

            return filePath;
        }
    }
