using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ChristianHolidays;

/// <summary>
/// Writes holidays as a RFC 5545 calendar file of all-day events.
/// </summary>
public static class IcsCalendar
{
    public static string Create(
        IEnumerable<Holiday> holidays,
        string calendarName = "Christian Holidays",
        string language = "en")
    {
        using StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
        // The StringWriter uses the invariant culture, so anything formatted through the writer
        // comes out the same on every machine.
        Write(holidays, writer, calendarName, language);
        return writer.ToString();
    }

    public static void Save(
        IEnumerable<Holiday> holidays,
        string path,
        string calendarName = "Christian Holidays",
        string language = "en")
    {
        // UTF-8 without a byte-order mark, so the file starts directly with BEGIN:VCALENDAR.
        File.WriteAllText(path, Create(holidays, calendarName, language), new UTF8Encoding(false));
    }

    public static void Write(
        IEnumerable<Holiday> holidays,
        TextWriter writer,
        string calendarName = "Christian Holidays",
        string language = "en")
    {
        // Both checks run before any output, so a null argument leaves the writer untouched.
        if (holidays == null) throw new ArgumentNullException(nameof(holidays));
        if (writer == null) throw new ArgumentNullException(nameof(writer));

        // Taken once, so every event in one export shares the same DTSTAMP.
        string stamp = DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);

        // These header lines must come before any VEVENT, and END:VCALENDAR must come last.
        Line(writer, "BEGIN:VCALENDAR");
        Line(writer, "VERSION:2.0");
        Line(writer, "PRODID:-//Evvibex Software//ChristianHolidays//EN");
        Line(writer, "CALSCALE:GREGORIAN");
        Line(writer, "METHOD:PUBLISH");
        Line(writer, "X-WR-CALNAME:" + Escape(calendarName));

        foreach (Holiday h in holidays)
        {
            var description = new StringBuilder();
            // An empty liturgical name adds nothing, so no leading separator appears.
            if (h.LiturgicalName.Length > 0)
                description.Append(h.LiturgicalName).Append(" · ");
            description.Append(h.Description).Append('.');
            // The same feast occurs under up to four traditions at once (Western,
            // Orthodox new and old calendar, Armenian) with near-identical names. Saying
            // which one each event belongs to is what lets a reader tell them apart.
            description.Append(' ').Append(TraditionName(h.Tradition)).Append('.');
            // Old-calendar feasts also show their Julian date, for example "25 December 2024" next
            // to a Gregorian start of 7 January 2025.
            if (h.Tradition == Tradition.OrthodoxOldCalendar)
                description.Append(" Julian calendar: ").Append(h.JulianStart).Append('.');

            Line(writer, "BEGIN:VEVENT");
            // Id, tradition and start date together keep the same feast distinct across traditions
            // and years. Importing the file again then updates the events instead of duplicating
            // them.
            Line(writer, "UID:" + h.Id + "-" + h.Tradition + "-" + Date(h.Start) + "@christianholidays.tracysoftware");
            Line(writer, "DTSTAMP:" + stamp);
            Line(writer, "DTSTART;VALUE=DATE:" + Date(h.Start));
            // All-day DTEND is exclusive, so a one-day feast on 25 December gets DTEND of the
            // 26th.
            Line(writer, "DTEND;VALUE=DATE:" + Date(h.End.AddDays(1)));
            // The summary uses the requested language; the description text is always English.
            Line(writer, "SUMMARY:" + Escape(h.GetName(language)));
            Line(writer, "DESCRIPTION:" + Escape(description.ToString()));
            Line(writer, "CATEGORIES:" + h.Category);
            // TRANSPARENT keeps holidays from showing the user as busy.
            Line(writer, "TRANSP:TRANSPARENT");
            Line(writer, "END:VEVENT");
        }

        Line(writer, "END:VCALENDAR");
    }

    /// <summary>Which tradition an event being written down as a calendar belongs to.</summary>
    private static string TraditionName(Tradition t) => t switch
    {
        Tradition.Western => "Western churches",
        Tradition.OrthodoxNewCalendar => "Orthodox churches, new calendar",
        Tradition.OrthodoxOldCalendar => "Orthodox churches, old (Julian) calendar",
        Tradition.Armenian => "Armenian Apostolic Church",
        _ => t.ToString()
    };

    private static string Date(DateTime d)
    {
        // Invariant culture keeps the digits ASCII whatever the current culture is.
        return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
    }

    private static string Escape(string text)
    {
        // The backslash must be escaped first; otherwise the backslashes added for ; , and
        // newlines would be doubled. CRLF is replaced before LF so it becomes a single \n.
        return text
            .Replace("\\", "\\\\")
            .Replace(";", "\\;")
            .Replace(",", "\\,")
            .Replace("\r\n", "\\n")
            .Replace("\n", "\\n");
    }

    /// <summary>
    /// Writes one content line, folding at the 75-octet limit. Continuation lines begin
    /// with a space and count that space toward their own 75 octets. Folding never splits
    /// a multi-byte character between octet sequences.
    /// </summary>
    private static void Line(TextWriter writer, string text)
    {
        // Counts UTF-8 octets on the current physical line, not chars.
        int used = 0;

        for (int i = 0; i < text.Length; i++)
        {
            // A surrogate pair is measured and written as one unit so a fold never separates its
            // halves. A high surrogate at the very end is taken alone.
            int charLength = char.IsHighSurrogate(text[i]) && i + 1 < text.Length ? 2 : 1;
            int bytes = Encoding.UTF8.GetByteCount(text.ToCharArray(i, charLength));

            // A Cyrillic letter is 2 octets, so a line of them folds after 37 letters (74 octets),
            // not 75.
            if (used + bytes > 75)
            {
                writer.Write("\r\n ");
                // The leading space of the continuation already counts as one octet.
                used = 1;
            }

            writer.Write(text.ToCharArray(i, charLength));
            used += bytes;
            // Skips the low surrogate already written with its pair.
            i += charLength - 1;
        }

        // Content lines must end in CRLF, whatever Environment.NewLine is.
        writer.Write("\r\n");
    }
}
