/*
 * One test a job of CAppContext: the autosave path, InicjujWniosek and the table of dialogs.
 * Mono takes ApplicationData from XDG_CONFIG_HOME, so the first test points it elsewhere.
 */
namespace GWOPCtx.Tests
{
	using System;
	using System.Collections;
	using System.IO;
	using Xunit;

	public class CAppContextTests
	{
		[Fact]
		public void ConstructorCreatesAutosaveFolderUnderApplicationData()
		{
			// A fresh folder under the temp path keeps the test away from the user's real
			// settings.
			string szDom = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			// Saved so the finally block can restore it, even when it was unset.
			string szStary = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			try
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", szDom);
				string szPlik = new CAppContext().AUTOSAVE_FILENAME;
				Assert.StartsWith(szDom, szPlik);
				Assert.EndsWith(@"\autosave.dat", szPlik);
				// 13 is the length of "\autosave.dat", so this strips the file name and checks
				// that the constructor created its folder.
				Assert.True(Directory.Exists(szPlik.Substring(0, szPlik.Length - 13)));
				// A second construction with the folder already present must succeed and give the
				// same path.
				Assert.Equal(szPlik, new CAppContext().AUTOSAVE_FILENAME);

				// A plain file where a folder is needed makes the constructor's folder creation
				// fail with an IOException.
				File.WriteAllText(szDom + "/plik", "");
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", szDom + "/plik/x");
				Assert.ThrowsAny<IOException>(() => new CAppContext());
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", szStary);
				Directory.Delete(szDom, true);
			}
		}

		[Fact]
		public void InicjujWniosekReplacesApplicationWithEmptyUnmodifiedOne()
		{
			CAppContext ctx = new CAppContext();
			ctx.InicjujWniosek();
			GWOPObj.CWniosek stary = ctx.Wniosek;
			stary.PostepFinansowy.Add(1);
			stary.MODYFIKOWANO = true;
			// The second call must hand out a new application, not clear the old one.
			ctx.InicjujWniosek();
			GWOPObj.CWniosek wn = ctx.Wniosek;
			Assert.NotSame(stary, wn);
			Assert.False(wn.MODYFIKOWANO);
			foreach (ArrayList czesc in new[] { wn.PostepFinansowy, wn.ZrodlaFinansowania, wn.RozliczenieKwoty, wn.ZestawienieDokumentow, wn.InstytucjeZrodlaFinansowania })
			{
				Assert.Empty(czesc);
			}
		}

		[Fact]
		public void HtFormsDialogsIsKeptUntilSetToNull()
		{
			CAppContext ctx = new CAppContext();
			Hashtable ht = ctx.htFormsDialogs;
			ht["dlg"] = 1;
			Assert.Same(ht, ctx.htFormsDialogs);
			// After null is assigned, the next read is expected to give a new empty table.
			ctx.htFormsDialogs = null;
			Assert.NotSame(ht, ctx.htFormsDialogs);
			Assert.Empty(ctx.htFormsDialogs);
		}
	}
}
