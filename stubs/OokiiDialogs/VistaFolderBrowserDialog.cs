// Stand-in for Ookii.Dialogs' VistaFolderBrowserDialog (the DataBlaster Client's folder choice): the framework's
// FolderBrowserDialog under the same name, with the members AlraDex uses.
using System;
using System.Windows.Forms;

namespace Ookii.Dialogs {
	public class VistaFolderBrowserDialog : IDisposable {
		readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

		public string SelectedPath {
			get { return _dialog.SelectedPath; }
			set { _dialog.SelectedPath = value; }
		}

		public DialogResult ShowDialog() {
			return _dialog.ShowDialog();
		}

		public void Dispose() {
			_dialog.Dispose();
		}
	}
}
