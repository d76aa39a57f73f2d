/*
 * Enumerations of the clock's display and behaviour choices; only ClockType gives its members
 * explicit numbers, 0 through 3.
 */
namespace FreeTimer
{
    public enum ClockFormat
    {
        TwentyFourHourFormat,
        TwelveHourFormat
    }

    public enum ClockType
    {
        /// <summary>
        /// Fixed values keep each member's number stable even if members are reordered.
        /// </summary>
        DigitalClock = 0,
        StopWatch = 1,
        CountDown = 2,
        Freeze = 3
    }

    public enum DigitalColor
    {
        RedColor, BlueColor, GreenColor
    }

    public enum ColonType
    {
        Circular, Rectangular
    }

    public enum TickStyle
    {
        Smooth, Normal
    }
}
