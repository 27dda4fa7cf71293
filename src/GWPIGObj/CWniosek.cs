/*
 * The IG application held by CAppContext.WniosekIG; nothing calls a member of it.
 */
namespace GWPIGObj
{
	using GWPBaseObj;

	public class CWniosek : CWniosekBase
	{
	}
}
