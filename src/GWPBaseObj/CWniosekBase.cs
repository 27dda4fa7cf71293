/*
 * Base of both applications: only the flag that tells whether the application was modified.
 */
namespace GWPBaseObj
{
	public class CWniosekBase
	{
		public bool MODYFIKOWANO = false;
	}
}
