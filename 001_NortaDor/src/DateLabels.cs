/*
 * Sets ZedGraph's static Scale.Default date formats, which are shared by all graphs in the
 * process. Year-level steps show only the year, month steps show month and year, day steps show
 * the full date, and hour steps or finer add the time on a second line.
 */
using ZedGraph;

namespace NortaDor
{
    public class DateLabels
    {
        public static void SetDateLabelFormats()
        {
            Scale.Default.FormatYearYear = "yyyy";
            Scale.Default.FormatYearMonth = "yyyy";
            Scale.Default.FormatMonthMonth = "MMM yyyy";
            Scale.Default.RangeMonthMonth = 90;
            Scale.Default.FormatDayDay = "yyyy-MM-dd";
            Scale.Default.FormatDayHour = "yyyy-MM-dd";
            Scale.Default.FormatHourHour = "yyyy-MM-dd\nHH:mm";
            Scale.Default.FormatHourMinute = "yyyy-MM-dd\nHH:mm";
            Scale.Default.FormatMinuteMinute = "yyyy-MM-dd\nHH:mm";
            Scale.Default.FormatMinuteSecond = "yyyy-MM-dd\nHH:mm:ss";
            Scale.Default.FormatSecondSecond = "yyyy-MM-dd\nHH:mm:ss";
            Scale.Default.FormatMillisecond = "yyyy-MM-dd\nHH:mm:ss.fff";
        }
    }
}
