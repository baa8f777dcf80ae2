/*
 * Declares an empty class with no fields, methods or behaviour.
 */
namespace Assets.script
{
	public class droppassenger
	{
	}
}
