/*
 * The dictionaries object that each CAppContext creates and hands out; nothing calls a member of it.
 */
namespace OMDictionaries
{
	public class CSlowniki
	{
	}
}
