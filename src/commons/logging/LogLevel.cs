/*
 * Four levels; by default DEBUG is 0, INFO 1, WARN 2 and ERROR 3, so the values rise in
 * declaration order.
 */
namespace commons.logging
{
	public enum LogLevel
	{
		DEBUG,
		INFO,
		WARN,
		ERROR
	}
}
