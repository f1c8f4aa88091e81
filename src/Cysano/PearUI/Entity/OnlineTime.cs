/*
 * One user's online time for one month, in seconds: a total, today's running count, and one column
 * per day. The admin list reads the day columns by name and checks UpdateTime to decide whether
 * DayTimes still belongs to today.
 */
using XCode;

namespace DH.Entity;

/// <summary>How long a user was online in one month, in seconds: each day, the month, and today.</summary>
public class OnlineTime : Entity<OnlineTime>
{
    public Int32 Id { get; set; }

    /// <summary>The user's ID.</summary>
    public Int32 UId { get; set; }

    public String UName { get; set; }

    public Int32 RoleId { get; set; }

    public Int32 Year { get; set; }

    public Int32 Month { get; set; }

    /// <summary>
    /// The month's total in seconds.
    /// </summary>
    public Int32 MonthTimes { get; set; }

    /// <summary>Today's seconds; starts again on a new day.</summary>
    public Int32 DayTimes { get; set; }

    /// <summary>
    /// The admin list shows DayTimes only when this falls on today's date.
    /// </summary>
    public DateTime UpdateTime { get; set; }

    /// <summary>
    /// Day1 to Day31 are read by name through reflection, so each name must stay as it is.
    /// </summary>
    public Int32 Day1 { get; set; }

    public Int32 Day2 { get; set; }

    public Int32 Day3 { get; set; }

    public Int32 Day4 { get; set; }

    public Int32 Day5 { get; set; }

    public Int32 Day6 { get; set; }

    public Int32 Day7 { get; set; }

    public Int32 Day8 { get; set; }

    public Int32 Day9 { get; set; }

    public Int32 Day10 { get; set; }

    public Int32 Day11 { get; set; }

    public Int32 Day12 { get; set; }

    public Int32 Day13 { get; set; }

    public Int32 Day14 { get; set; }

    public Int32 Day15 { get; set; }

    public Int32 Day16 { get; set; }

    public Int32 Day17 { get; set; }

    public Int32 Day18 { get; set; }

    public Int32 Day19 { get; set; }

    public Int32 Day20 { get; set; }

    public Int32 Day21 { get; set; }

    public Int32 Day22 { get; set; }

    public Int32 Day23 { get; set; }

    public Int32 Day24 { get; set; }

    public Int32 Day25 { get; set; }

    public Int32 Day26 { get; set; }

    public Int32 Day27 { get; set; }

    public Int32 Day28 { get; set; }

    public Int32 Day29 { get; set; }

    public Int32 Day30 { get; set; }

    public Int32 Day31 { get; set; }
}
