/*
 * Static helpers that read and write whole text files and let the user pick a path with the
 * Windows open and save dialogs.
 */
using System.IO;
using System.Windows.Forms;

namespace Libs
{
	public class Files
	{
		public Files()
		{
		}


		public static bool WriteFile(string strFileName, string strContent)
		{
			// FileMode.Create replaces an existing file. Only FileNotFoundException and
			// DirectoryNotFoundException return false; other errors, such as access denied, reach
			// the caller.
			try
			{
				FileStream fs=new FileStream(strFileName, FileMode.Create, FileAccess.Write);
				StreamWriter sw=new StreamWriter(fs);
				sw.Write(strContent);
				sw.Close();
				fs.Close();
			}
			catch(FileNotFoundException)
			{
				return false;
			}
			catch(DirectoryNotFoundException)
			{
				return false;
			}
			return true;
		}

		public static string ReadFile(string strFileName)
		{
			string strResult="";
			// A missing file or folder yields an empty string, so callers cannot tell it apart
			// from an empty file.
			try
			{
				FileStream fs=new FileStream(strFileName, FileMode.Open, FileAccess.Read);
				StreamReader sr=new StreamReader(fs);
				strResult=sr.ReadToEnd();
				sr.Close();
				fs.Close();
			}
			catch(FileNotFoundException)
			{
                strResult = "";
			}
			catch(DirectoryNotFoundException)
			{
				strResult = "";
			}
			return strResult;
		}

		public static string ShowOpenDialog(string strDefaultExt, string strFilter)
		{
			// This stays empty if the user cancels, so an empty result means no file was chosen;
			// ShowSaveDialog works the same way.
			string strResult="";
			OpenFileDialog dlg=new OpenFileDialog();
			dlg.DefaultExt=strDefaultExt;
			dlg.Filter=strFilter;
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				strResult=dlg.FileName;
			}
			return strResult;
		}


		public static string ShowSaveDialog(string strDefaultExt, string strFilter)
		{
			string strResult="";
			SaveFileDialog dlg=new SaveFileDialog();
			dlg.DefaultExt=strDefaultExt;
			dlg.Filter=strFilter;
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				strResult=dlg.FileName;
			}
			return strResult;
		}
	}
}
