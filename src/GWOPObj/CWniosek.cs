/*
 * The OP application: five parts, each a list. Each Inicjuj method sets its part to a new empty
 * list and marks the application modified.
 */
namespace GWOPObj
{
	using System.Collections;
	using GWPBaseObj;

	public class CWniosek : CWniosekBase
	{
		public ArrayList PostepFinansowy;
		public ArrayList ZrodlaFinansowania;
		public ArrayList RozliczenieKwoty;
		public ArrayList ZestawienieDokumentow;
		public ArrayList InstytucjeZrodlaFinansowania;

		public void InicjujPostepFinansowy()
		{
			PostepFinansowy = NowaCzesc();
		}

		public void InicjujZrodlaFinansowania()
		{
			ZrodlaFinansowania = NowaCzesc();
		}

		public void InicjujRozliczenieKwoty()
		{
			RozliczenieKwoty = NowaCzesc();
		}

		public void InicjujZestawienieDokumentow()
		{
			ZestawienieDokumentow = NowaCzesc();
		}

		public void InicjujInstytucjeZrodlaFinansowania()
		{
			InstytucjeZrodlaFinansowania = NowaCzesc();
		}

		private ArrayList NowaCzesc()
		{
			MODYFIKOWANO = true;
			return new ArrayList();
		}
	}
}
