/*
 * Example program: uses a CAppContext as the forms of an application do, and prints what it sees.
 * The first argument, if any, is the main form's title.
 */
namespace GWOPCtx.Example
{
	using System;
	using System.Windows.Forms;

	public class Program
	{
		public static void Main(string[] args)
		{
			CAppContext ctx = new CAppContext();
			Console.WriteLine("Autosave file: " + ctx.AUTOSAVE_FILENAME);

			Form frmMain = new Form();
			frmMain.Text = args.Length > 0 ? args[0] : "Generator WNA";
			ctx.MainFormReference = frmMain;
			Console.WriteLine("Main form: " + ctx.MainFormReference.Text);

			ctx.InicjujWniosek();
			ctx.CWnObj = ctx.Wniosek;
			ctx.WniosekIG = new GWPIGObj.CWniosek();
			ctx.CWnObjALT = ctx.WniosekIG;
			ctx.Wniosek.PostepFinansowy.Add("Etap 1");
			Console.WriteLine("Modified: " + ctx.CWnObj.MODYFIKOWANO + ", progress rows: " + ctx.Wniosek.PostepFinansowy.Count);

			Form dlg = new Form();
			ctx.htFormsDialogs["dlgEtap"] = dlg;
			ctx.otwarteOkno = dlg.GetType();
			Console.WriteLine("Open dialogs: " + ctx.htFormsDialogs.Count + ", open window: " + ctx.otwarteOkno);
		}
	}
}
