/*
 * Chooses the interface language, keeps it in a small settings file, and turns text keys into
 * display strings plus a matching culture for formatting. When the type is first used, the
 * settings path is fixed by actually test-writing into the program's folder, and then the saved
 * code is read back and checked against the supported list, with "en" as the default. Save is the
 * only member that changes the language: it updates Current at once and then writes the code to
 * the same file. Both Translate overloads and the Culture property read Current on every call, and
 * Culture rebuilds its cached instance whenever Current differs from the code it was last built
 * for.
 */
using System.Globalization;

namespace ChristianHolidays.Desktop;

// The app's own translation table. English first; a language that lacks an entry
// falls back to English, then to the key itself.
internal static class Localizer
{
    /// <summary>
    /// Each Code has three jobs: it is compared against the saved settings text, used as the inner
    /// key of Text, and passed to CultureInfo.GetCultureInfo by Culture. A code added here
    /// therefore needs to be a culture name .NET recognises, or reading Culture throws. Text
    /// entries it lacks fall back to English. Native holds each language's name in that language. A
    /// code present in Text but absent here is never reached, because Current only ever takes codes
    /// that pass IsSupported against this array.
    /// </summary>
    public static readonly (string Code, string Native)[] Languages =
    [
        ("en", "English"), ("es", "Español"), ("fr", "Français"), ("pt", "Português"),
        ("ru", "Русский"), ("de", "Deutsch"), ("it", "Italiano"), ("pl", "Polski"),
        ("uk", "Українська"), ("nl", "Nederlands"),
    ];

    // When the app can write here, the language lives beside the program, so copying
    // the folder to a USB stick keeps the same language on another computer. Otherwise
    // (for example when it runs out of a read-only place) it lives in the user's folder.
    private static readonly string SettingsFile = ResolveSettingsFile();

    /// <summary>
    /// Static initializers run in textual order, and Detect reads SettingsFile. That field must
    /// therefore stay declared above this property, or Detect would run before the path exists. The
    /// setter is private, and outside this initializer only Save assigns it, so Current always
    /// holds a code that passed IsSupported.
    /// </summary>
    public static string Current { get; private set; } = Detect();

    /// <summary>
    /// Runs once, during type initialization, so the writability test happens a single time per
    /// run. The two candidates differ in folder and in file name: "ChristianHolidays.lang" beside
    /// the executable, or "language.txt" inside a "ChristianHolidays" subfolder of the local
    /// application-data folder. Save and Detect both use whichever path this returns, so they
    /// always agree on one file.
    /// </summary>
    private static string ResolveSettingsFile()
    {
        // Any exception from reading the executable path or from the folder test is swallowed
        // here, and control falls through to the per-user path below. A failure while choosing a
        // location therefore never stops the type from initializing.
        try
        {
            // Application.ExecutablePath is the running program's path. GetDirectoryName gives null
            // or an empty string for a path without a folder, and the IsNullOrEmpty check covers
            // both cases before the folder is tested.
            var exe = Path.GetDirectoryName(Application.ExecutablePath);
            // The folder is accepted only after IsWritable has created and deleted a real file in
            // it. A folder that reports write access on paper but refuses the actual write still
            // falls back to the user's folder.
            if (!string.IsNullOrEmpty(exe) && IsWritable(exe))
                return Path.Combine(exe, "ChristianHolidays.lang");
        }
        catch { }

        // The "ChristianHolidays" subfolder may not exist yet. Nothing here creates it. Save calls
        // Directory.CreateDirectory before writing, and Detect only reads after File.Exists
        // confirms the file, so a missing folder simply means English.
        return Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "ChristianHolidays", "language.txt");
    }

    /// <summary>
    /// Tests writability by doing a write, not by inspecting permissions, so every kind of refusal
    /// that the file system raises is covered alike. The result is true only when both the write
    /// and the delete succeed. Any exception from either step gives false.
    /// </summary>
    private static bool IsWritable(string dir)
    {
        try
        {
            // The probe has a fixed name inside the tested folder. A file already there under that
            // name is overwritten and then removed by the next two steps.
            var probe = Path.Combine(dir, ".ch_write_probe");
            // WriteAllText creates the file or truncates an existing one. An empty string is
            // enough, because only the success of the write matters, not the content.
            File.WriteAllText(probe, string.Empty);
            // Removes the probe so the folder is left as it was. If this delete throws, the folder
            // counts as not writable even though the write worked, and the empty probe file stays
            // behind.
            File.Delete(probe);
            // Reached only after both file operations completed without an exception.
            return true;
        }
        catch { return false; }
    }

    /// <summary>
    /// Produces the starting language. It returns the saved code only when the file exists, can be
    /// read, and holds a code from Languages. Every other case yields "en". For example, a file
    /// containing "de" followed by a line break trims to "de" and is returned. A file holding "xx"
    /// or "DE" gives "en", because the comparison in IsSupported is exact.
    /// </summary>
    private static string Detect()
    {
        // Covers a file that exists but cannot be read, for example one that is locked or
        // access-denied, so a bad settings file never stops start-up.
        try
        {
            // On a first run nothing has been saved yet, and this check sends control straight to
            // the "en" default without attempting a read.
            if (File.Exists(SettingsFile))
            {
                // Trim lets surrounding spaces and line breaks pass. Without it, a file that ends
                // with a newline would fail the exact match in IsSupported and fall back to
                // English.
                var saved = File.ReadAllText(SettingsFile).Trim();
                // Unknown or empty content is ignored rather than trusted, so Current can never
                // hold a code that is missing from Languages.
                if (IsSupported(saved)) return saved;
            }
        }
        catch { }
        // Default for a missing, unreadable or unrecognised settings file.
        return "en";
    }

    /// <summary>
    /// The == comparison is ordinal and case-sensitive. "en" matches, while "EN", " en" and null do
    /// not. Callers are expected to pass codes exactly as written in Languages.
    /// </summary>
    private static bool IsSupported(string code) => Array.Exists(Languages, l => l.Code == code);

    /// <summary>
    /// Changes the language for the rest of the run and tries to keep it for later runs. Persisting
    /// is best effort: a failed write leaves the new language active now and lost on the next
    /// start. Callers are not told which outcome happened.
    /// </summary>
    public static void Save(string code)
    {
        // An unknown code is dropped silently. Neither Current nor the file changes, so Save("xx")
        // leaves everything exactly as it was.
        if (!IsSupported(code)) return;
        // Current is set before the write is attempted, so Translate and Culture switch
        // immediately even if the disk write fails.
        Current = code;
        // Any I/O error while persisting is swallowed. The in-memory language change above has
        // already taken effect and stays.
        try
        {
            // Needed for the per-user path, whose "ChristianHolidays" folder may not exist yet.
            // For a folder that already exists, the call does nothing. The null-forgiving operator
            // relies on both candidate paths being built with Path.Combine under a folder, so
            // GetDirectoryName has a folder to return.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile)!);
            // Replaces the whole file with the bare code and no newline. Detect reads it back,
            // trims it and validates it on the next start.
            File.WriteAllText(SettingsFile, code);
        }
        catch { }
    }

    /// <summary>
    /// Looks up two levels: first the key in Text, then the current language code within that
    /// entry. Key lookups are case-sensitive. For example, "TodayTitle" with Current "de" gives
    /// "Heute", "todaytitle" gives back "todaytitle", and a key that exists without the current
    /// language gives its "en" text.
    /// </summary>
    public static string Translate(string key)
    {
        // A key missing from Text skips both inner lookups and goes straight to returning the key
        // itself.
        if (Text.TryGetValue(key, out var tr))
        {
            // The usual path is an entry for the current language.
            if (tr.TryGetValue(Current, out var s)) return s;
            // Used when an entry lacks the current language. If it lacks "en" too, control falls
            // through and the key is returned.
            if (tr.TryGetValue("en", out var en)) return en;
        }
        // Returning the key means a missing translation shows up as visible identifier text rather
        // than as an exception or an empty label.
        return key;
    }

    /// <summary>
    /// Formats the looked-up text with Culture, so numbers and dates in the arguments follow the
    /// chosen language. Placeholder indexes must fit the argument count, or string.Format throws a
    /// FormatException. For example, Translate("WeeksApart", 5) with Current "de" gives "5 Wochen
    /// Abstand". When the key is missing, the key text itself is formatted; it has no placeholders,
    /// so the arguments are ignored.
    /// </summary>
    public static string Translate(string key, params object[] args) =>
        string.Format(Culture, Translate(key), args);

    /// <summary>
    /// Cached culture built by Culture. It is null until the property is first read.
    /// </summary>
    private static CultureInfo? _culture;
    /// <summary>
    /// The language code _culture was built for. Comparing it with Current is how Culture notices
    /// that Save changed the language.
    /// </summary>
    private static string? _cultureCode;

    // The culture for date strings and number format, following the chosen language.
    // A calendar that is not the Gregorian one is replaced by the culture's
    // Gregorian calendar, when it has one.
    public static CultureInfo Culture
    {
        // Builds a culture at most once per language change. For example, the first read with
        // Current "fr" builds and stores a French culture. Later reads return that same instance.
        // After Save("de"), the stored "fr" no longer matches Current, so the next read builds a
        // German one.
        get
        {
            // Both conditions are needed. The null check handles the first read, and the code
            // check handles a language switch since the last build.
            if (_culture != null && _cultureCode == Current) return _culture;

            // GetCultureInfo returns a shared read-only culture, and assigning its calendar would
            // throw. Clone gives a writable copy, so the calendar can be replaced without touching
            // the shared instance. Current is always a code from Languages, so the name passed
            // here is one of those ten.
            var c = (CultureInfo)CultureInfo.GetCultureInfo(Current).Clone();
            // Only a culture whose default calendar is not a GregorianCalendar is altered. Any
            // other culture keeps its calendar as it is.
            if (c.DateTimeFormat.Calendar is not GregorianCalendar)
            {
                // OptionalCalendars lists every calendar the culture supports. OfType keeps only
                // the Gregorian ones, whatever their calendar type, and the first of them is
                // taken. If there is none, the result is null.
                var greg = c.OptionalCalendars.OfType<GregorianCalendar>().FirstOrDefault();
                // With no Gregorian option, the culture keeps its default calendar rather than
                // failing. Dates are then formatted in that calendar.
                if (greg != null) c.DateTimeFormat.Calendar = greg;
            }
            // The code is recorded before the culture is stored and returned. This pair is what
            // the cache check at the top of the getter compares on the next read.
            _cultureCode = Current;
            // Stores and returns the new instance in one expression, so callers always receive the
            // same object that later cache hits will return.
            return _culture = c;
        }
    }

    /// <summary>
    /// The translation table, keyed by text key and then by a language code from Languages. The
    /// placeholders in each string must match what callers pass to the formatting Translate
    /// overload. For example, "Status" puts {1} before {0}, so the year is passed first and the
    /// count second: ("Status", 2025, 40) in English reads "40 holidays in 2025 · …". "DayOf"
    /// expects three arguments and "LastsUntil" expects two. Each "ExportFilter" string keeps the
    /// description|pattern form that Windows Forms file dialogs use for their Filter property. Only
    /// its description part is translated, and the "*.ics" pattern stays the same.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<string, string>> Text = new()
    {
        // Window
        ["WindowTitle"] = new() { ["en"] = "ChristianHolidays — Easter, Christmas and the church year", ["es"] = "ChristianHolidays — Pascua, Navidad y el año litúrgico", ["fr"] = "ChristianHolidays — Pâques, Noël et l'année liturgique", ["pt"] = "ChristianHolidays — Páscoa, Natal e o ano litúrgico", ["ru"] = "ChristianHolidays — Пасха, Рождество и церковный год", ["de"] = "ChristianHolidays — Ostern, Weihnachten und das Kirchenjahr", ["it"] = "ChristianHolidays — Pasqua, Natale e l'anno liturgico", ["pl"] = "ChristianHolidays — Wielkanoc, Boże Narodzenie i rok liturgiczny", ["uk"] = "ChristianHolidays — Великдень, Різдво та церковний рік", ["nl"] = "ChristianHolidays — Pasen, Kerstmis en het kerkelijk jaar" },
        ["Tagline"] = new() { ["en"] = "Christmas, Easter and every Christian holiday — Western, Orthodox and Armenian — with their dates for any year", ["es"] = "Navidad, Pascua y todas las fiestas cristianas —occidentales, ortodoxas y armenias— con sus fechas para cualquier año", ["fr"] = "Noël, Pâques et toutes les fêtes chrétiennes — occidentales, orthodoxes et arméniennes — avec leurs dates pour chaque année", ["pt"] = "Natal, Páscoa e todas as festas cristãs — ocidentais, ortodoxas e armênias — com as datas de qualquer ano", ["ru"] = "Рождество, Пасха и все христианские праздники — западные, православные и армянские — с датами на любой год", ["de"] = "Weihnachten, Ostern und alle christlichen Feiertage – westlich, orthodox und armenisch – mit ihren Daten für jedes Jahr", ["it"] = "Natale, Pasqua e tutte le feste cristiane — occidentali, ortodosse e armene — con le date di ogni anno", ["pl"] = "Boże Narodzenie, Wielkanoc i wszystkie święta chrześcijańskie — zachodnie, prawosławne i ormiańskie — z datami na każdy rok", ["uk"] = "Різдво, Великдень і всі християнські свята — західні, православні та вірменські — з датами на будь-який рік", ["nl"] = "Kerstmis, Pasen en alle christelijke feestdagen — westers, orthodox en Armeens — met hun data voor elk jaar" },

        // Language
        ["Language"] = new() { ["en"] = "Language", ["es"] = "Idioma", ["fr"] = "Langue", ["pt"] = "Idioma", ["ru"] = "Язык", ["de"] = "Sprache", ["it"] = "Lingua", ["pl"] = "Język", ["uk"] = "Мова", ["nl"] = "Taal" },

        // Today
        ["TodayTitle"] = new() { ["en"] = "Today", ["es"] = "Hoy", ["fr"] = "Aujourd'hui", ["pt"] = "Hoje", ["ru"] = "Сегодня", ["de"] = "Heute", ["it"] = "Oggi", ["pl"] = "Dzisiaj", ["uk"] = "Сьогодні", ["nl"] = "Vandaag" },
        ["JulianTip"] = new() { ["en"] = "The Julian calendar (Old Style) is followed by the old-calendar Orthodox churches; it is 13 days behind until 2100", ["es"] = "El calendario juliano (estilo antiguo) lo siguen las iglesias ortodoxas de calendario antiguo; va 13 días por detrás hasta 2100", ["fr"] = "Le calendrier julien (ancien style) est suivi par les Églises orthodoxes de l'ancien calendrier ; il a 13 jours de retard jusqu'en 2100", ["pt"] = "O calendário juliano (estilo antigo) é seguido pelas igrejas ortodoxas do calendário antigo; está 13 dias atrasado até 2100", ["ru"] = "Юлианский календарь (старый стиль) соблюдают православные церкви старого стиля; до 2100 года он отстаёт на 13 дней", ["de"] = "Dem julianischen Kalender (alter Stil) folgen die orthodoxen Kirchen des alten Kalenders; er liegt bis 2100 13 Tage zurück", ["it"] = "Il calendario giuliano (vecchio stile) è seguito dalle Chiese ortodosse del vecchio calendario; è indietro di 13 giorni fino al 2100", ["pl"] = "Kalendarz juliański (stary styl) stosują Cerkwie prawosławne starego kalendarza; do 2100 roku jest opóźniony o 13 dni", ["uk"] = "Юліанського календаря (старого стилю) дотримуються православні церкви старого стилю; до 2100 року він відстає на 13 днів", ["nl"] = "De juliaanse kalender (oude stijl) wordt gevolgd door de orthodoxe kerken van de oude kalender; tot 2100 loopt hij 13 dagen achter" },
        ["JulianToday"] = new() { ["en"] = "Julian calendar (Old Style): {0}", ["es"] = "Calendario juliano: {0}", ["fr"] = "Calendrier julien : {0}", ["pt"] = "Calendário juliano: {0}", ["ru"] = "По юлианскому календарю (ст. ст.): {0}", ["de"] = "Julianischer Kalender: {0}", ["it"] = "Calendario giuliano: {0}", ["pl"] = "Kalendarz juliański: {0}", ["uk"] = "За юліанським календарем: {0}", ["nl"] = "Juliaanse kalender: {0}" },

        // Easter
        ["EasterTitle"] = new() { ["en"] = "Easter", ["es"] = "Pascua", ["fr"] = "Pâques", ["pt"] = "Páscoa", ["ru"] = "Пасха", ["de"] = "Ostern", ["it"] = "Pasqua", ["pl"] = "Wielkanoc", ["uk"] = "Великдень", ["nl"] = "Pasen" },
        ["PrevYear"] = new() { ["en"] = "Previous year", ["es"] = "Año anterior", ["fr"] = "Année précédente", ["pt"] = "Ano anterior", ["ru"] = "Предыдущий год", ["de"] = "Vorheriges Jahr", ["it"] = "Anno precedente", ["pl"] = "Poprzedni rok", ["uk"] = "Попередній рік", ["nl"] = "Vorig jaar" },
        ["NextYear"] = new() { ["en"] = "Next year", ["es"] = "Año siguiente", ["fr"] = "Année suivante", ["pt"] = "Próximo ano", ["ru"] = "Следующий год", ["de"] = "Nächstes Jahr", ["it"] = "Anno successivo", ["pl"] = "Następny rok", ["uk"] = "Наступний рік", ["nl"] = "Volgend jaar" },
        ["ThisYear"] = new() { ["en"] = "This year", ["es"] = "Este año", ["fr"] = "Cette année", ["pt"] = "Este ano", ["ru"] = "Этот год", ["de"] = "Dieses Jahr", ["it"] = "Quest'anno", ["pl"] = "Ten rok", ["uk"] = "Цей рік", ["nl"] = "Dit jaar" },
        ["ShowYear"] = new() { ["en"] = "Show this year", ["es"] = "Mostrar este año", ["fr"] = "Afficher cette année", ["pt"] = "Mostrar este ano", ["ru"] = "Показать этот год", ["de"] = "Dieses Jahr anzeigen", ["it"] = "Mostra quest'anno", ["pl"] = "Pokaż ten rok", ["uk"] = "Показати цей рік", ["nl"] = "Dit jaar tonen" },
        ["Western"] = new() { ["en"] = "Western", ["es"] = "Occidental", ["fr"] = "Occidentale", ["pt"] = "Ocidental", ["ru"] = "Западная", ["de"] = "Westlich", ["it"] = "Occidentale", ["pl"] = "Zachodnia", ["uk"] = "Західний", ["nl"] = "Westers" },
        ["Orthodox"] = new() { ["en"] = "Orthodox", ["es"] = "Ortodoxa", ["fr"] = "Orthodoxe", ["pt"] = "Ortodoxa", ["ru"] = "Православная", ["de"] = "Orthodox", ["it"] = "Ortodossa", ["pl"] = "Prawosławna", ["uk"] = "Православний", ["nl"] = "Orthodox" },
        ["WesternNote"] = new() { ["en"] = "Catholic, Protestant and Anglican churches, and the Armenian Church", ["es"] = "Iglesias católica, protestantes y anglicana, y la Iglesia armenia", ["fr"] = "Églises catholique, protestantes et anglicane, et Église arménienne", ["pt"] = "Igrejas católica, protestantes e anglicana, e a Igreja Armênia", ["ru"] = "Католическая, протестантские и англиканская церкви, а также Армянская церковь", ["de"] = "Katholische, evangelische und anglikanische Kirchen sowie die Armenische Kirche", ["it"] = "Chiese cattolica, protestanti e anglicana, e Chiesa armena", ["pl"] = "Kościół katolicki, kościoły protestanckie i anglikański oraz Kościół ormiański", ["uk"] = "Католицька, протестантські та англіканська церкви, а також Вірменська церква", ["nl"] = "Katholieke, protestantse en anglicaanse kerken, en de Armeense Kerk" },
        ["OrthodoxNote"] = new() { ["en"] = "Julian calendar: {0} · all Orthodox churches", ["es"] = "Calendario juliano: {0} · todas las iglesias ortodoxas", ["fr"] = "Calendrier julien : {0} · toutes les Églises orthodoxes", ["pt"] = "Calendário juliano: {0} · todas as igrejas ortodoxas", ["ru"] = "По юлианскому календарю: {0} · все православные церкви", ["de"] = "Julianischer Kalender: {0} · alle orthodoxen Kirchen", ["it"] = "Calendario giuliano: {0} · tutte le Chiese ortodosse", ["pl"] = "Kalendarz juliański: {0} · wszystkie Cerkwie prawosławne", ["uk"] = "За юліанським календарем: {0} · усі православні церкви", ["nl"] = "Juliaanse kalender: {0} · alle orthodoxe kerken" },
        ["SameSunday"] = new() { ["en"] = "The same Sunday: all Christians celebrate Easter together", ["es"] = "El mismo domingo: todos los cristianos celebran la Pascua juntos", ["fr"] = "Le même dimanche : tous les chrétiens fêtent Pâques ensemble", ["pt"] = "O mesmo domingo: todos os cristãos celebram a Páscoa juntos", ["ru"] = "В одно воскресенье: все христиане празднуют Пасху вместе", ["de"] = "Derselbe Sonntag: alle Christen feiern Ostern gemeinsam", ["it"] = "La stessa domenica: tutti i cristiani celebrano la Pasqua insieme", ["pl"] = "Ta sama niedziela: wszyscy chrześcijanie świętują Wielkanoc razem", ["uk"] = "Та сама неділя: усі християни святкують Великдень разом", ["nl"] = "Dezelfde zondag: alle christenen vieren samen Pasen" },
        ["OneWeekApart"] = new() { ["en"] = "One week apart", ["es"] = "Una semana de diferencia", ["fr"] = "Une semaine d'écart", ["pt"] = "Uma semana de diferença", ["ru"] = "Разница — одна неделя", ["de"] = "Eine Woche Abstand", ["it"] = "Una settimana di distanza", ["pl"] = "Tydzień różnicy", ["uk"] = "Різниця — один тиждень", ["nl"] = "Eén week verschil" },
        ["WeeksApart"] = new() { ["en"] = "{0} weeks apart", ["es"] = "{0} semanas de diferencia", ["fr"] = "{0} semaines d'écart", ["pt"] = "{0} semanas de diferença", ["ru"] = "Разница — {0} нед.", ["de"] = "{0} Wochen Abstand", ["it"] = "{0} settimane di distanza", ["pl"] = "Różnica: {0} tyg.", ["uk"] = "Різниця — {0} тиж.", ["nl"] = "{0} weken verschil" },

        // Coming up
        ["ComingUp"] = new() { ["en"] = "Coming up", ["es"] = "Próximamente", ["fr"] = "À venir", ["pt"] = "Em breve", ["ru"] = "Скоро", ["de"] = "Demnächst", ["it"] = "Prossimamente", ["pl"] = "Wkrótce", ["uk"] = "Незабаром", ["nl"] = "Binnenkort" },

        // Holidays
        ["HolidaysTitle"] = new() { ["en"] = "Holidays", ["es"] = "Fiestas", ["fr"] = "Fêtes", ["pt"] = "Festas", ["ru"] = "Праздники", ["de"] = "Feiertage", ["it"] = "Feste", ["pl"] = "Święta", ["uk"] = "Свята", ["nl"] = "Feestdagen" },
        ["Export"] = new() { ["en"] = "Export .ics", ["es"] = "Exportar .ics", ["fr"] = "Exporter .ics", ["pt"] = "Exportar .ics", ["ru"] = "Экспорт .ics", ["de"] = ".ics exportieren", ["it"] = "Esporta .ics", ["pl"] = "Eksportuj .ics", ["uk"] = "Експорт .ics", ["nl"] = ".ics exporteren" },
        ["ExportTip"] = new() { ["en"] = "Save this year's list for Outlook, Google Calendar or Apple Calendar", ["es"] = "Guardar la lista de este año para Outlook, Google Calendar o Apple Calendar", ["fr"] = "Enregistrer la liste de cette année pour Outlook, Google Agenda ou Apple Calendrier", ["pt"] = "Salvar a lista deste ano para Outlook, Google Agenda ou Apple Calendário", ["ru"] = "Сохранить список этого года для Outlook, Google Календаря или Apple Календаря", ["de"] = "Die Liste dieses Jahres für Outlook, Google Kalender oder Apple Kalender speichern", ["it"] = "Salva l'elenco di quest'anno per Outlook, Google Calendar o Apple Calendario", ["pl"] = "Zapisz listę z tego roku dla Outlooka, Kalendarza Google lub Kalendarza Apple", ["uk"] = "Зберегти список цього року для Outlook, Google Календаря або Apple Календаря", ["nl"] = "De lijst van dit jaar opslaan voor Outlook, Google Agenda of Apple Agenda" },
        ["ExportFilter"] = new() { ["en"] = "Calendar files (*.ics)|*.ics", ["es"] = "Archivos de calendario (*.ics)|*.ics", ["fr"] = "Fichiers de calendrier (*.ics)|*.ics", ["pt"] = "Arquivos de calendário (*.ics)|*.ics", ["ru"] = "Файлы календаря (*.ics)|*.ics", ["de"] = "Kalenderdateien (*.ics)|*.ics", ["it"] = "File di calendario (*.ics)|*.ics", ["pl"] = "Pliki kalendarza (*.ics)|*.ics", ["uk"] = "Файли календаря (*.ics)|*.ics", ["nl"] = "Agendabestanden (*.ics)|*.ics" },
        ["ExportName"] = new() { ["en"] = "Christian holidays {0}", ["es"] = "Fiestas cristianas {0}", ["fr"] = "Fêtes chrétiennes {0}", ["pt"] = "Festas cristãs {0}", ["ru"] = "Христианские праздники {0}", ["de"] = "Christliche Feiertage {0}", ["it"] = "Feste cristiane {0}", ["pl"] = "Święta chrześcijańskie {0}", ["uk"] = "Християнські свята {0}", ["nl"] = "Christelijke feestdagen {0}" },
        ["Exported"] = new() { ["en"] = "Saved: {0}", ["es"] = "Guardado: {0}", ["fr"] = "Enregistré : {0}", ["pt"] = "Salvo: {0}", ["ru"] = "Сохранено: {0}", ["de"] = "Gespeichert: {0}", ["it"] = "Salvato: {0}", ["pl"] = "Zapisano: {0}", ["uk"] = "Збережено: {0}", ["nl"] = "Opgeslagen: {0}" },
        ["ExportFailed"] = new() { ["en"] = "The file couldn't be saved. Choose another folder.", ["es"] = "No se pudo guardar el archivo. Elige otra carpeta.", ["fr"] = "Impossible d'enregistrer le fichier. Choisissez un autre dossier.", ["pt"] = "Não foi possível salvar o arquivo. Escolha outra pasta.", ["ru"] = "Не удалось сохранить файл. Выберите другую папку.", ["de"] = "Die Datei konnte nicht gespeichert werden. Wählen Sie einen anderen Ordner.", ["it"] = "Impossibile salvare il file. Scegli un'altra cartella.", ["pl"] = "Nie udało się zapisać pliku. Wybierz inny folder.", ["uk"] = "Не вдалося зберегти файл. Виберіть іншу папку.", ["nl"] = "Het bestand kon niet worden opgeslagen. Kies een andere map." },

        // Churches
        ["Churches"] = new() { ["en"] = "Churches:", ["es"] = "Iglesias:", ["fr"] = "Églises :", ["pt"] = "Igrejas:", ["ru"] = "Церкви:", ["de"] = "Kirchen:", ["it"] = "Chiese:", ["pl"] = "Kościoły:", ["uk"] = "Церкви:", ["nl"] = "Kerken:" },
        ["TradWestern"] = new() { ["en"] = "Western", ["es"] = "Occidental", ["fr"] = "Occidentale", ["pt"] = "Ocidental", ["ru"] = "Западная", ["de"] = "Westlich", ["it"] = "Occidentale", ["pl"] = "Zachodni", ["uk"] = "Західна", ["nl"] = "Westers" },
        ["TradOrthodoxNew"] = new() { ["en"] = "Orthodox, new calendar", ["es"] = "Ortodoxa, calendario nuevo", ["fr"] = "Orthodoxe, nouveau calendrier", ["pt"] = "Ortodoxa, calendário novo", ["ru"] = "Православная, новый стиль", ["de"] = "Orthodox, neuer Kalender", ["it"] = "Ortodossa, nuovo calendario", ["pl"] = "Prawosławna, nowy kalendarz", ["uk"] = "Православна, новий стиль", ["nl"] = "Orthodox, nieuwe kalender" },
        ["TradOrthodoxOld"] = new() { ["en"] = "Orthodox, old calendar", ["es"] = "Ortodoxa, calendario antiguo", ["fr"] = "Orthodoxe, ancien calendrier", ["pt"] = "Ortodoxa, calendário antigo", ["ru"] = "Православная, старый стиль", ["de"] = "Orthodox, alter Kalender", ["it"] = "Ortodossa, vecchio calendario", ["pl"] = "Prawosławna, stary kalendarz", ["uk"] = "Православна, старий стиль", ["nl"] = "Orthodox, oude kalender" },
        ["TradArmenian"] = new() { ["en"] = "Armenian", ["es"] = "Armenia", ["fr"] = "Arménienne", ["pt"] = "Armênia", ["ru"] = "Армянская", ["de"] = "Armenisch", ["it"] = "Armena", ["pl"] = "Ormiański", ["uk"] = "Вірменська", ["nl"] = "Armeens" },
        ["TradWesternShort"] = new() { ["en"] = "Western", ["es"] = "Occidental", ["fr"] = "Occidental", ["pt"] = "Ocidental", ["ru"] = "Западная", ["de"] = "Westlich", ["it"] = "Occidentale", ["pl"] = "Zachodni", ["uk"] = "Західна", ["nl"] = "Westers" },
        ["TradOrthodoxNewShort"] = new() { ["en"] = "Orthodox · new", ["es"] = "Ortodoxa · nuevo", ["fr"] = "Orthodoxe · nouveau", ["pt"] = "Ortodoxa · novo", ["ru"] = "Правосл. · нов. ст.", ["de"] = "Orthodox · neu", ["it"] = "Ortodossa · nuovo", ["pl"] = "Prawosł. · nowy", ["uk"] = "Правосл. · нов. ст.", ["nl"] = "Orthodox · nieuw" },
        ["TradOrthodoxOldShort"] = new() { ["en"] = "Orthodox · old", ["es"] = "Ortodoxa · antiguo", ["fr"] = "Orthodoxe · ancien", ["pt"] = "Ortodoxa · antigo", ["ru"] = "Правосл. · ст. ст.", ["de"] = "Orthodox · alt", ["it"] = "Ortodossa · vecchio", ["pl"] = "Prawosł. · stary", ["uk"] = "Правосл. · ст. ст.", ["nl"] = "Orthodox · oud" },
        ["TradArmenianShort"] = new() { ["en"] = "Armenian", ["es"] = "Armenia", ["fr"] = "Arménienne", ["pt"] = "Armênia", ["ru"] = "Армянская", ["de"] = "Armenisch", ["it"] = "Armena", ["pl"] = "Ormiański", ["uk"] = "Вірменська", ["nl"] = "Armeens" },
        ["TradWesternTip"] = new() { ["en"] = "Catholic, Protestant and Anglican churches: Christmas on 25 December, Western Easter", ["es"] = "Iglesias católica, protestantes y anglicana: Navidad el 25 de diciembre, Pascua occidental", ["fr"] = "Églises catholique, protestantes et anglicane : Noël le 25 décembre, Pâques occidentales", ["pt"] = "Igrejas católica, protestantes e anglicana: Natal em 25 de dezembro, Páscoa ocidental", ["ru"] = "Католическая, протестантские и англиканская церкви: Рождество 25 декабря, западная Пасха", ["de"] = "Katholische, evangelische und anglikanische Kirchen: Weihnachten am 25. Dezember, westliches Ostern", ["it"] = "Chiese cattolica, protestanti e anglicana: Natale il 25 dicembre, Pasqua occidentale", ["pl"] = "Kościół katolicki, kościoły protestanckie i anglikański: Boże Narodzenie 25 grudnia, zachodnia Wielkanoc", ["uk"] = "Католицька, протестантські та англіканська церкви: Різдво 25 грудня, західний Великдень", ["nl"] = "Katholieke, protestantse en anglicaanse kerken: Kerstmis op 25 december, westers Pasen" },
        ["TradOrthodoxNewTip"] = new() { ["en"] = "Greece, Cyprus, Romania, Bulgaria, Constantinople, Antioch, Alexandria: Christmas on 25 December, Orthodox Easter", ["es"] = "Grecia, Chipre, Rumanía, Bulgaria, Constantinopla, Antioquía, Alejandría: Navidad el 25 de diciembre, Pascua ortodoxa", ["fr"] = "Grèce, Chypre, Roumanie, Bulgarie, Constantinople, Antioche, Alexandrie : Noël le 25 décembre, Pâques orthodoxes", ["pt"] = "Grécia, Chipre, Romênia, Bulgária, Constantinopla, Antioquia, Alexandria: Natal em 25 de dezembro, Páscoa ortodoxa", ["ru"] = "Греция, Кипр, Румыния, Болгария, Константинополь, Антиохия, Александрия: Рождество 25 декабря, православная Пасха", ["de"] = "Griechenland, Zypern, Rumänien, Bulgarien, Konstantinopel, Antiochia, Alexandria: Weihnachten am 25. Dezember, orthodoxes Ostern", ["it"] = "Grecia, Cipro, Romania, Bulgaria, Costantinopoli, Antiochia, Alessandria: Natale il 25 dicembre, Pasqua ortodossa", ["pl"] = "Grecja, Cypr, Rumunia, Bułgaria, Konstantynopol, Antiochia, Aleksandria: Boże Narodzenie 25 grudnia, prawosławna Wielkanoc", ["uk"] = "Греція, Кіпр, Румунія, Болгарія, Константинополь, Антіохія, Александрія: Різдво 25 грудня, православний Великдень", ["nl"] = "Griekenland, Cyprus, Roemenië, Bulgarije, Constantinopel, Antiochië, Alexandrië: Kerstmis op 25 december, orthodox Pasen" },
        ["TradOrthodoxOldTip"] = new() { ["en"] = "Russian, Serbian and Georgian churches and Mount Athos: Christmas on 7 January (Julian calendar), Orthodox Easter. Coptic and Ethiopian Christmas and Easter fall on the same days.", ["es"] = "Iglesias rusa, serbia y georgiana y el Monte Athos: Navidad el 7 de enero (calendario juliano), Pascua ortodoxa. La Navidad y la Pascua coptas y etíopes caen los mismos días.", ["fr"] = "Églises russe, serbe et géorgienne et mont Athos : Noël le 7 janvier (calendrier julien), Pâques orthodoxes. Noël et Pâques coptes et éthiopiens tombent les mêmes jours.", ["pt"] = "Igrejas russa, sérvia e georgiana e o Monte Athos: Natal em 7 de janeiro (calendário juliano), Páscoa ortodoxa. O Natal e a Páscoa coptas e etíopes caem nos mesmos dias.", ["ru"] = "Русская, Сербская и Грузинская церкви и Афон: Рождество 7 января (юлианский календарь), православная Пасха. Коптские и эфиопские Рождество и Пасха приходятся на те же дни.", ["de"] = "Russische, serbische und georgische Kirche sowie der Berg Athos: Weihnachten am 7. Januar (julianischer Kalender), orthodoxes Ostern. Koptisches und äthiopisches Weihnachten und Ostern fallen auf dieselben Tage.", ["it"] = "Chiese russa, serba e georgiana e Monte Athos: Natale il 7 gennaio (calendario giuliano), Pasqua ortodossa. Natale e Pasqua copti ed etiopi cadono negli stessi giorni.", ["pl"] = "Cerkwie rosyjska, serbska i gruzińska oraz Athos: Boże Narodzenie 7 stycznia (kalendarz juliański), prawosławna Wielkanoc. Koptyjskie i etiopskie Boże Narodzenie i Wielkanoc przypadają w te same dni.", ["uk"] = "Російська, Сербська та Грузинська церкви й Афон: Різдво 7 січня (юліанський календар), православний Великдень. Коптські та ефіопські Різдво й Великдень припадають на ті самі дні.", ["nl"] = "Russische, Servische en Georgische kerk en de berg Athos: Kerstmis op 7 januari (juliaanse kalender), orthodox Pasen. Koptisch en Ethiopisch Kerstmis en Pasen vallen op dezelfde dagen." },
        ["TradArmenianTip"] = new() { ["en"] = "Armenian Apostolic Church: Christmas and Theophany together on 6 January, Western Easter", ["es"] = "Iglesia apostólica armenia: Navidad y Teofanía juntas el 6 de enero, Pascua occidental", ["fr"] = "Église apostolique arménienne : Noël et Théophanie ensemble le 6 janvier, Pâques occidentales", ["pt"] = "Igreja Apostólica Armênia: Natal e Teofania juntos em 6 de janeiro, Páscoa ocidental", ["ru"] = "Армянская апостольская церковь: Рождество и Богоявление вместе 6 января, западная Пасха", ["de"] = "Armenische Apostolische Kirche: Weihnachten und Theophanie zusammen am 6. Januar, westliches Ostern", ["it"] = "Chiesa apostolica armena: Natale e Teofania insieme il 6 gennaio, Pasqua occidentale", ["pl"] = "Ormiański Kościół Apostolski: Boże Narodzenie i Teofania razem 6 stycznia, zachodnia Wielkanoc", ["uk"] = "Вірменська апостольська церква: Різдво і Богоявлення разом 6 січня, західний Великдень", ["nl"] = "Armeens-Apostolische Kerk: Kerstmis en Theofanie samen op 6 januari, westers Pasen" },
        ["AtLeastOne"] = new() { ["en"] = "Choose at least one church", ["es"] = "Elige al menos una iglesia", ["fr"] = "Choisissez au moins une Église", ["pt"] = "Escolha pelo menos uma igreja", ["ru"] = "Выберите хотя бы одну церковь", ["de"] = "Wählen Sie mindestens eine Kirche", ["it"] = "Scegli almeno una Chiesa", ["pl"] = "Wybierz co najmniej jeden Kościół", ["uk"] = "Виберіть принаймні одну церкву", ["nl"] = "Kies minstens één kerk" },

        // Categories
        ["CatPrincipal"] = new() { ["en"] = "Christmas and Easter", ["es"] = "Navidad y Pascua", ["fr"] = "Noël et Pâques", ["pt"] = "Natal e Páscoa", ["ru"] = "Рождество и Пасха", ["de"] = "Weihnachten und Ostern", ["it"] = "Natale e Pasqua", ["pl"] = "Boże Narodzenie i Wielkanoc", ["uk"] = "Різдво і Великдень", ["nl"] = "Kerstmis en Pasen" },
        ["CatPrincipalTip"] = new() { ["en"] = "The two principal feasts, always shown", ["es"] = "Las dos fiestas principales, siempre visibles", ["fr"] = "Les deux fêtes principales, toujours affichées", ["pt"] = "As duas festas principais, sempre exibidas", ["ru"] = "Два главных праздника, показываются всегда", ["de"] = "Die beiden Hauptfeste, immer angezeigt", ["it"] = "Le due feste principali, sempre visibili", ["pl"] = "Dwa najważniejsze święta, zawsze widoczne", ["uk"] = "Два головні свята, показуються завжди", ["nl"] = "De twee hoofdfeesten, altijd zichtbaar" },
        ["CatHolyWeek"] = new() { ["en"] = "Holy Week", ["es"] = "Semana Santa", ["fr"] = "Semaine sainte", ["pt"] = "Semana Santa", ["ru"] = "Страстная седмица", ["de"] = "Karwoche", ["it"] = "Settimana Santa", ["pl"] = "Wielki Tydzień", ["uk"] = "Страсний тиждень", ["nl"] = "Goede Week" },
        ["CatHolyWeekTip"] = new() { ["en"] = "Palm Sunday, Holy Thursday, Good Friday, Holy Saturday, Easter Monday (and Lazarus Saturday)", ["es"] = "Domingo de Ramos, Jueves Santo, Viernes Santo, Sábado Santo, Lunes de Pascua (y Sábado de Lázaro)", ["fr"] = "Rameaux, Jeudi saint, Vendredi saint, Samedi saint, Lundi de Pâques (et Samedi de Lazare)", ["pt"] = "Domingo de Ramos, Quinta-feira Santa, Sexta-feira Santa, Sábado Santo, Segunda-feira de Páscoa (e Sábado de Lázaro)", ["ru"] = "Вербное воскресенье, Великий четверг, Великая пятница, Великая суббота, Светлый понедельник (и Лазарева суббота)", ["de"] = "Palmsonntag, Gründonnerstag, Karfreitag, Karsamstag, Ostermontag (und Lazarus-Samstag)", ["it"] = "Domenica delle Palme, Giovedì santo, Venerdì santo, Sabato santo, Lunedì dell'Angelo (e Sabato di Lazzaro)", ["pl"] = "Niedziela Palmowa, Wielki Czwartek, Wielki Piątek, Wielka Sobota, Poniedziałek Wielkanocny (i Sobota Łazarza)", ["uk"] = "Вербна неділя, Великий четвер, Велика п'ятниця, Велика субота, Світлий понеділок (і Лазарева субота)", ["nl"] = "Palmzondag, Witte Donderdag, Goede Vrijdag, Stille Zaterdag, Tweede Paasdag (en Lazaruszaterdag)" },
        ["CatLent"] = new() { ["en"] = "Lent", ["es"] = "Cuaresma", ["fr"] = "Carême", ["pt"] = "Quaresma", ["ru"] = "Великий пост", ["de"] = "Fastenzeit", ["it"] = "Quaresima", ["pl"] = "Wielki Post", ["uk"] = "Великий піст", ["nl"] = "Vastentijd" },
        ["CatLentTip"] = new() { ["en"] = "Shrove Tuesday, Ash Wednesday or Clean Monday, and the weeks of Lent", ["es"] = "Martes de Carnaval, Miércoles de Ceniza o Lunes Limpio, y las semanas de Cuaresma", ["fr"] = "Mardi gras, mercredi des Cendres ou lundi pur, et les semaines du Carême", ["pt"] = "Terça-feira de Carnaval, Quarta-feira de Cinzas ou Segunda-feira Limpa, e as semanas da Quaresma", ["ru"] = "Жирный вторник, Пепельная среда или Чистый понедельник и недели Великого поста", ["de"] = "Fastnacht, Aschermittwoch oder Reiner Montag und die Wochen der Fastenzeit", ["it"] = "Martedì grasso, Mercoledì delle Ceneri o Lunedì puro, e le settimane di Quaresima", ["pl"] = "Ostatki, Środa Popielcowa lub Czysty Poniedziałek oraz tygodnie Wielkiego Postu", ["uk"] = "Масний вівторок, Попільна середа або Чистий понеділок і тижні Великого посту", ["nl"] = "Vastenavond, Aswoensdag of Schone Maandag, en de weken van de vasten" },
        ["CatChristmas"] = new() { ["en"] = "Advent and Christmas season", ["es"] = "Adviento y Navidad", ["fr"] = "Avent et temps de Noël", ["pt"] = "Advento e tempo de Natal", ["ru"] = "Адвент и рождественский период", ["de"] = "Advent und Weihnachtszeit", ["it"] = "Avvento e tempo di Natale", ["pl"] = "Adwent i okres Bożego Narodzenia", ["uk"] = "Адвент і різдвяний період", ["nl"] = "Advent en kersttijd" },
        ["CatChristmasTip"] = new() { ["en"] = "Advent or the Nativity Fast, Christmas Eve, Epiphany or Theophany", ["es"] = "Adviento o Ayuno de Navidad, Nochebuena, Epifanía o Teofanía", ["fr"] = "Avent ou jeûne de la Nativité, veille de Noël, Épiphanie ou Théophanie", ["pt"] = "Advento ou Jejum da Natividade, Véspera de Natal, Epifania ou Teofania", ["ru"] = "Адвент или Рождественский пост, Сочельник, Богоявление (Крещение)", ["de"] = "Advent oder Weihnachtsfasten, Heiligabend, Epiphanias oder Theophanie", ["it"] = "Avvento o Digiuno della Natività, Vigilia di Natale, Epifania o Teofania", ["pl"] = "Adwent lub post bożonarodzeniowy, Wigilia, Objawienie Pańskie lub Teofania", ["uk"] = "Адвент або Різдвяний піст, Святвечір, Богоявлення (Водохреще)", ["nl"] = "Advent of de Geboortevasten, kerstavond, Driekoningen of Theofanie" },
        ["CatFeast"] = new() { ["en"] = "Great feasts", ["es"] = "Grandes fiestas", ["fr"] = "Grandes fêtes", ["pt"] = "Grandes festas", ["ru"] = "Великие праздники", ["de"] = "Hochfeste", ["it"] = "Grandi feste", ["pl"] = "Wielkie święta", ["uk"] = "Великі свята", ["nl"] = "Hoogfeesten" },
        ["CatFeastTip"] = new() { ["en"] = "Feasts of the Lord and of Mary: Candlemas, Annunciation, Ascension, Pentecost, Transfiguration, Assumption, All Saints and more", ["es"] = "Fiestas del Señor y de la Virgen: Candelaria, Anunciación, Ascensión, Pentecostés, Transfiguración, Asunción, Todos los Santos y más", ["fr"] = "Fêtes du Seigneur et de Marie : Chandeleur, Annonciation, Ascension, Pentecôte, Transfiguration, Assomption, Toussaint et d'autres", ["pt"] = "Festas do Senhor e de Maria: Candelária, Anunciação, Ascensão, Pentecostes, Transfiguração, Assunção, Todos os Santos e outras", ["ru"] = "Господские и Богородичные праздники: Сретение, Благовещение, Вознесение, Троица, Преображение, Успение и другие", ["de"] = "Herren- und Marienfeste: Lichtmess, Verkündigung, Himmelfahrt, Pfingsten, Verklärung, Mariä Himmelfahrt, Allerheiligen und mehr", ["it"] = "Feste del Signore e di Maria: Candelora, Annunciazione, Ascensione, Pentecoste, Trasfigurazione, Assunzione, Ognissanti e altre", ["pl"] = "Święta Pańskie i maryjne: Ofiarowanie, Zwiastowanie, Wniebowstąpienie, Zesłanie Ducha Świętego, Przemienienie, Wniebowzięcie, Wszystkich Świętych i inne", ["uk"] = "Господні та Богородичні свята: Стрітення, Благовіщення, Вознесіння, Трійця, Преображення, Успіння та інші", ["nl"] = "Feesten van de Heer en van Maria: Maria-Lichtmis, Maria-Boodschap, Hemelvaart, Pinksteren, Gedaanteverandering, Maria-Tenhemelopneming, Allerheiligen en meer" },
        ["CatSaint"] = new() { ["en"] = "Saints' days", ["es"] = "Días de santos", ["fr"] = "Fêtes des saints", ["pt"] = "Dias de santos", ["ru"] = "Дни святых", ["de"] = "Heiligentage", ["it"] = "Feste dei santi", ["pl"] = "Dni świętych", ["uk"] = "Дні святих", ["nl"] = "Heiligendagen" },
        ["CatSaintTip"] = new() { ["en"] = "Saint Nicholas, Saint George, Saint Patrick, Saint Joseph, John the Baptist, Peter and Paul, the Archangels, Saint Andrew, Saint Stephen", ["es"] = "San Nicolás, San Jorge, San Patricio, San José, San Juan Bautista, San Pedro y San Pablo, los Arcángeles, San Andrés, San Esteban", ["fr"] = "Saint Nicolas, saint Georges, saint Patrick, saint Joseph, saint Jean-Baptiste, saints Pierre et Paul, les archanges, saint André, saint Étienne", ["pt"] = "São Nicolau, São Jorge, São Patrício, São José, São João Batista, São Pedro e São Paulo, os Arcanjos, Santo André, Santo Estêvão", ["ru"] = "Николай Чудотворец, Георгий Победоносец, Иоанн Предтеча, Пётр и Павел, Архангел Михаил, Андрей Первозванный, а у западных церквей — святые Патрик, Иосиф и Стефан", ["de"] = "Nikolaus, Georg, Patrick, Josef, Johannes der Täufer, Peter und Paul, die Erzengel, Andreas, Stephanus", ["it"] = "San Nicola, San Giorgio, San Patrizio, San Giuseppe, San Giovanni Battista, Santi Pietro e Paolo, gli Arcangeli, Sant'Andrea, Santo Stefano", ["pl"] = "Św. Mikołaja, św. Jerzego, św. Patryka, św. Józefa, św. Jana Chrzciciela, św. Piotra i Pawła, Archaniołów, św. Andrzeja, św. Szczepana", ["uk"] = "Святий Миколай, Юрій, Патрик, Йосиф, Іван Хреститель, Петро і Павло, Архангели, Андрій, Стефан", ["nl"] = "Sint-Nicolaas, Sint-Joris, Sint-Patrick, Sint-Jozef, Johannes de Doper, Petrus en Paulus, de aartsengelen, Sint-Andries, Sint-Stefanus" },

        // Season
        ["SeasonAdvent"] = new() { ["en"] = "Advent", ["es"] = "Adviento", ["fr"] = "Avent", ["pt"] = "Advento", ["ru"] = "Адвент", ["de"] = "Advent", ["it"] = "Avvento", ["pl"] = "Adwent", ["uk"] = "Адвент", ["nl"] = "Advent" },
        ["SeasonNativityFast"] = new() { ["en"] = "Nativity Fast", ["es"] = "Ayuno de Navidad", ["fr"] = "Jeûne de la Nativité", ["pt"] = "Jejum da Natividade", ["ru"] = "Рождественский пост", ["de"] = "Weihnachtsfasten", ["it"] = "Digiuno della Natività", ["pl"] = "Post bożonarodzeniowy", ["uk"] = "Різдвяний піст", ["nl"] = "Geboortevasten" },
        ["SeasonChristmas"] = new() { ["en"] = "Christmas season", ["es"] = "Tiempo de Navidad", ["fr"] = "Temps de Noël", ["pt"] = "Tempo de Natal", ["ru"] = "Святки", ["de"] = "Weihnachtszeit", ["it"] = "Tempo di Natale", ["pl"] = "Okres Bożego Narodzenia", ["uk"] = "Святки", ["nl"] = "Kersttijd" },
        ["SeasonLent"] = new() { ["en"] = "Lent", ["es"] = "Cuaresma", ["fr"] = "Carême", ["pt"] = "Quaresma", ["ru"] = "Великий пост", ["de"] = "Fastenzeit", ["it"] = "Quaresima", ["pl"] = "Wielki Post", ["uk"] = "Великий піст", ["nl"] = "Veertigdagentijd" },
        ["SeasonGreatLent"] = new() { ["en"] = "Great Lent", ["es"] = "Gran Cuaresma", ["fr"] = "Grand Carême", ["pt"] = "Grande Quaresma", ["ru"] = "Великий пост", ["de"] = "Große Fastenzeit", ["it"] = "Grande Quaresima", ["pl"] = "Wielki Post", ["uk"] = "Великий піст", ["nl"] = "Grote Vasten" },
        ["SeasonHolyWeek"] = new() { ["en"] = "Holy Week", ["es"] = "Semana Santa", ["fr"] = "Semaine sainte", ["pt"] = "Semana Santa", ["ru"] = "Страстная седмица", ["de"] = "Karwoche", ["it"] = "Settimana Santa", ["pl"] = "Wielki Tydzień", ["uk"] = "Страсний тиждень", ["nl"] = "Goede Week" },
        ["SeasonEaster"] = new() { ["en"] = "Easter season", ["es"] = "Tiempo pascual", ["fr"] = "Temps pascal", ["pt"] = "Tempo pascal", ["ru"] = "Пасхальный период", ["de"] = "Osterzeit", ["it"] = "Tempo pasquale", ["pl"] = "Okres wielkanocny", ["uk"] = "Великодній період", ["nl"] = "Paastijd" },
        ["SeasonOrdinary"] = new() { ["en"] = "Ordinary Time", ["es"] = "Tiempo ordinario", ["fr"] = "Temps ordinaire", ["pt"] = "Tempo comum", ["ru"] = "Рядовое время", ["de"] = "Zeit im Jahreskreis", ["it"] = "Tempo ordinario", ["pl"] = "Okres zwykły", ["uk"] = "Звичайний час", ["nl"] = "Door het jaar" },
        ["SeasonTip"] = new() { ["en"] = "The season of the church year today", ["es"] = "El tiempo litúrgico de hoy", ["fr"] = "Le temps liturgique d'aujourd'hui", ["pt"] = "O tempo litúrgico de hoje", ["ru"] = "Период церковного года сегодня", ["de"] = "Die Zeit im Kirchenjahr heute", ["it"] = "Il tempo liturgico di oggi", ["pl"] = "Dzisiejszy okres roku liturgicznego", ["uk"] = "Період церковного року сьогодні", ["nl"] = "De tijd van het kerkelijk jaar vandaag" },

        // Today extras
        ["NoHolidayToday"] = new() { ["en"] = "No holiday today", ["es"] = "Hoy no hay fiesta", ["fr"] = "Pas de fête aujourd'hui", ["pt"] = "Nenhuma festa hoje", ["ru"] = "Сегодня нет праздника", ["de"] = "Heute kein Feiertag", ["it"] = "Oggi nessuna festa", ["pl"] = "Dziś nie ma święta", ["uk"] = "Сьогодні немає свята", ["nl"] = "Vandaag geen feestdag" },
        ["DayOf"] = new() { ["en"] = "{0}, day {1} of {2}", ["es"] = "{0}, día {1} de {2}", ["fr"] = "{0}, jour {1} sur {2}", ["pt"] = "{0}, dia {1} de {2}", ["ru"] = "{0}, день {1} из {2}", ["de"] = "{0}, Tag {1} von {2}", ["it"] = "{0}, giorno {1} di {2}", ["pl"] = "{0}, dzień {1} z {2}", ["uk"] = "{0}, день {1} з {2}", ["nl"] = "{0}, dag {1} van {2}" },
        ["MerryChristmas"] = new() { ["en"] = "Merry Christmas!", ["es"] = "¡Feliz Navidad!", ["fr"] = "Joyeux Noël !", ["pt"] = "Feliz Natal!", ["ru"] = "С Рождеством!", ["de"] = "Frohe Weihnachten!", ["it"] = "Buon Natale!", ["pl"] = "Wesołych Świąt!", ["uk"] = "З Різдвом!", ["nl"] = "Vrolijk kerstfeest!" },
        ["HappyEaster"] = new() { ["en"] = "Happy Easter!", ["es"] = "¡Felices Pascuas!", ["fr"] = "Joyeuses Pâques !", ["pt"] = "Feliz Páscoa!", ["ru"] = "Христос воскресе!", ["de"] = "Frohe Ostern!", ["it"] = "Buona Pasqua!", ["pl"] = "Wesołego Alleluja!", ["uk"] = "Христос воскрес!", ["nl"] = "Vrolijk Pasen!" },
        ["DaysUntil"] = new() { ["en"] = "days until", ["es"] = "días para", ["fr"] = "jours avant", ["pt"] = "dias para", ["ru"] = "дн. до праздника", ["de"] = "Tage bis", ["it"] = "giorni a", ["pl"] = "dni do święta", ["uk"] = "дн. до свята", ["nl"] = "dagen tot" },
        ["DayUntil"] = new() { ["en"] = "day until", ["es"] = "día para", ["fr"] = "jour avant", ["pt"] = "dia para", ["ru"] = "дн. до праздника", ["de"] = "Tag bis", ["it"] = "giorno a", ["pl"] = "dzień do święta", ["uk"] = "дн. до свята", ["nl"] = "dag tot" },
        ["InDays"] = new() { ["en"] = "in {0} days", ["es"] = "en {0} días", ["fr"] = "dans {0} jours", ["pt"] = "em {0} dias", ["ru"] = "через {0} дн.", ["de"] = "in {0} Tagen", ["it"] = "tra {0} giorni", ["pl"] = "za {0} dni", ["uk"] = "через {0} дн.", ["nl"] = "over {0} dagen" },
        ["TodayTag"] = new() { ["en"] = "today", ["es"] = "hoy", ["fr"] = "aujourd'hui", ["pt"] = "hoje", ["ru"] = "сегодня", ["de"] = "heute", ["it"] = "oggi", ["pl"] = "dziś", ["uk"] = "сьогодні", ["nl"] = "vandaag" },
        ["TomorrowTag"] = new() { ["en"] = "tomorrow", ["es"] = "mañana", ["fr"] = "demain", ["pt"] = "amanhã", ["ru"] = "завтра", ["de"] = "morgen", ["it"] = "domani", ["pl"] = "jutro", ["uk"] = "завтра", ["nl"] = "morgen" },
        ["NowTag"] = new() { ["en"] = "now", ["es"] = "ahora", ["fr"] = "en cours", ["pt"] = "agora", ["ru"] = "сейчас", ["de"] = "jetzt", ["it"] = "in corso", ["pl"] = "teraz", ["uk"] = "зараз", ["nl"] = "nu" },
        ["LastsUntil"] = new() { ["en"] = "{0} days, until {1}", ["es"] = "{0} días, hasta el {1}", ["fr"] = "{0} jours, jusqu'au {1}", ["pt"] = "{0} dias, até {1}", ["ru"] = "{0} дн., до {1}", ["de"] = "{0} Tage, bis {1}", ["it"] = "{0} giorni, fino a {1}", ["pl"] = "{0} dni, do {1}", ["uk"] = "{0} дн., до {1}", ["nl"] = "{0} dagen, tot {1}" },
        ["JulianShort"] = new() { ["en"] = "Julian: {0}", ["es"] = "Juliano: {0}", ["fr"] = "Julien : {0}", ["pt"] = "Juliano: {0}", ["ru"] = "Ст. ст.: {0}", ["de"] = "Julianisch: {0}", ["it"] = "Giuliano: {0}", ["pl"] = "Juliański: {0}", ["uk"] = "Ст. ст.: {0}", ["nl"] = "Juliaans: {0}" },
        ["NothingToShow"] = new() { ["en"] = "Nothing to show: choose at least one kind of day above.", ["es"] = "Nada que mostrar: elige al menos un tipo de día arriba.", ["fr"] = "Rien à afficher : choisissez au moins un type de jour ci-dessus.", ["pt"] = "Nada para mostrar: escolha pelo menos um tipo de dia acima.", ["ru"] = "Нечего показать: выберите выше хотя бы один вид дней.", ["de"] = "Nichts anzuzeigen: Wählen Sie oben mindestens eine Art von Tagen.", ["it"] = "Niente da mostrare: scegli qui sopra almeno un tipo di giorno.", ["pl"] = "Nic do pokazania: wybierz powyżej co najmniej jeden rodzaj dni.", ["uk"] = "Нічого показати: виберіть угорі принаймні один вид днів.", ["nl"] = "Niets te tonen: kies hierboven minstens één soort dag." },

        // Status
        ["Status"] = new() { ["en"] = "{1} holidays in {0} · calculated on your computer, no internet needed · point at a holiday for details", ["es"] = "{1} fiestas en {0} · calculadas en tu equipo, sin internet · pasa el ratón sobre una fiesta para ver detalles", ["fr"] = "{1} fêtes en {0} · calculées sur votre ordinateur, sans internet · survolez une fête pour les détails", ["pt"] = "{1} festas em {0} · calculadas no seu computador, sem internet · passe o mouse sobre uma festa para ver detalhes", ["ru"] = "Праздников в {0} году: {1} · рассчитано на вашем компьютере, без интернета · наведите на праздник, чтобы увидеть подробности", ["de"] = "{1} Feiertage im Jahr {0} · auf Ihrem Computer berechnet, ohne Internet · für Details auf einen Feiertag zeigen", ["it"] = "{1} feste nel {0} · calcolate sul tuo computer, senza internet · passa il mouse su una festa per i dettagli", ["pl"] = "Świąt w {0} r.: {1} · obliczone na Twoim komputerze, bez internetu · najedź na święto, aby zobaczyć szczegóły", ["uk"] = "Свят у {0} році: {1} · обчислено на вашому комп'ютері, без інтернету · наведіть на свято, щоб побачити подробиці", ["nl"] = "{1} feestdagen in {0} · berekend op je computer, zonder internet · wijs een feestdag aan voor details" },
    };
}
