/*
 * Shows error and information message boxes whose titles pass through
 * LanguageResourceLib.Translate with argument 1. Exception messages are first run through
 * TranslationMessage, which swaps known constraint wording for a fixed Vietnamese message.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Libs
{
	public class ErrorManager
	{
		/// <summary>
		/// Dich chuoi thong bao
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public static string TranslationMessage(string message)
		{
			string[] search={"PRIMARY KEY", "uq_"};
			string[] replace={"Dữ liệu đã tồn tại!", "Dữ liệu đã bị trùng lặp!"};
            for (int i = 0; i < search.Length; i++)
            {
                // A match needs IndexOf greater than 0, so a term at the very start of the message
                // is not found. Terms are tried in array order, so a message holding both PRIMARY
                // KEY and uq_ returns the first replacement.
                if (message.IndexOf(search[i]) > 0)
                    return replace[i];
            }
            return message;
		}
		
		/// <summary>
		/// translate the Exception's message
		/// </summary>
		/// <param name="objEx"></param>
		/// <returns></returns>
		public static string TranslationMessage(Exception objEx)
		{
			return TranslationMessage(objEx.Message);
		}


		public static void Error(Exception objEx)
		{
			MessageBox.Show(TranslationMessage(objEx),
				LanguageResourceLib.Translate("Lỗi",1), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// Thong bao Loi
		/// </summary>
		/// <param name="message"></param>
		public static void Error(string message)
		{
			// Unlike the Exception overload, a string message goes through the resource lookup but
			// not through TranslationMessage.
			MessageBox.Show(LanguageResourceLib.Translate(message,1),
				LanguageResourceLib.Translate("Lỗi",1), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		public static void Info(Exception objEx)
		{
			MessageBox.Show(TranslationMessage(objEx),
				LanguageResourceLib.Translate("Thông tin",1), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		public static void Info(string message)
		{
			MessageBox.Show(LanguageResourceLib.Translate(message,1),
				LanguageResourceLib.Translate("Thông tin",1), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
