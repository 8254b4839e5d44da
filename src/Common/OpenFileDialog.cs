using System;
using UnityEngine;
using LuaInterface;
using System.Runtime.InteropServices;
namespace Common
{
	public class OpenFileDialog
	{
		/// <summary>
		/// Windows-only P/Invoke into Comdlg32; CharSet.Auto picks the Unicode entry point.
		/// </summary>
		[DllImport("Comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true, ThrowOnUnmappableChar = true)]
		public  static extern bool GetOpenFileName([In, Out] OpenFileDlg ofd);

		/// <summary>
		/// Bound to CommDlgExtendedError, the one Comdlg32 export without arguments: the error code
		/// of the last dialog call, 0 when it was cancelled or none failed.
		/// </summary>
		[DllImport("Comdlg32.dll" , EntryPoint = "CommDlgExtendedError", CharSet = CharSet.Auto, SetLastError = true , ThrowOnUnmappableChar = true)]
		public static extern Int32 ShowDialog();
	}
}
