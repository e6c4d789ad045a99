/*
 * Maps holiday keys to display names in ten languages and returns one name per lookup. The table
 * is a lazily built dictionary from key to a string array whose positions line up with the codes
 * in Languages. Get finds the requested language's position with a case-insensitive scan over
 * those codes and reads that slot of the key's row. Keys exposes the same dictionary's keys, so
 * the first call to either member builds every row, and later calls only read it. An unknown
 * language falls back to slot 0 (English), and an unknown key comes back unchanged.
 */
using System;
using System.Collections.Generic;

namespace ChristianHolidays;

/// <summary>
/// Language-keyed table of human-readable holiday names. Indexed by the
/// <see cref="Languages"/> list.
/// </summary>
public static class HolidayNames
{
    /// <summary>All keys that have name translations.</summary>
    internal static IEnumerable<string> Keys => Table.Value.Keys;

    /// <summary>Looks up a name for the key and language; falls back to English, then to the raw key.</summary>
    internal static string Get(string key, string language)
    {
        // The raw key is still a sensible last resort if a key is somehow unknown, so
        // this never throws even if called with a key outside the registration path.
        if (!Table.Value.TryGetValue(key, out string[]? perLanguage))
            return key;

        // The value -1 means "no code matched". It cannot be a real position, so the return below
        // can tell a miss apart from a match at position 0. It stays -1 for a null or empty
        // language, because no code in Languages equals either of them.
        int index = -1;
        // The loop walks the ten codes in Languages order and stops at the first match. The codes
        // are distinct even when case is ignored, so at most one position can match, and the order
        // of the scan never changes the result.
        for (int i = 0; i < Languages.Count; i++)
        {
            // The comparison is ordinal and ignores case, so "DE" or "De" selects the same slot as
            // "de", with no culture rules involved. The whole string must match, so a
            // region-qualified tag such as "pt-BR" or "de-AT" matches nothing and falls back to
            // English.
            if (string.Equals(Languages[i], language, StringComparison.OrdinalIgnoreCase))
            {
                // The matched position in Languages is also the column to read from the key's row.
                // For example, "uk" matches at 8, which gives "Різдво Христове" for the Christmas
                // key.
                index = i;
                // Stopping here keeps the first match, so no later code can replace it.
                break;
            }
        }

        // A miss reads slot 0, the English name, because "en" is first in Languages. For example,
        // Get("Easter", "ja") finds no code and returns "Easter", while Get("Easter", "IT")
        // matches at 6 and returns "Pasqua". This relies on each row listing one name per code, in
        // the same order as Languages. A row shorter than Languages would let a matched index read
        // past its end.
        return perLanguage[index < 0 ? 0 : index];
    }

    /// <summary>Language codes, in the order each name row lists its translations.</summary>
    public static IReadOnlyList<string> Languages { get; } =
        new[] { "en", "es", "fr", "pt", "ru", "de", "it", "pl", "uk", "nl" };

    /// <summary>
    /// The dictionary is created on the first read of Value, through either Keys or Get. The
    /// default Lazy mode builds it once even when several threads read it together. Keys use the
    /// default ordinal, case-sensitive string comparer, so "easter" is not found and Get hands back
    /// "easter" as it was given. Some rows share wording: for example, Candlemas and Presentation
    /// differ in English but carry the same Russian and Ukrainian names.
    /// </summary>
    private static readonly Lazy<Dictionary<string, string[]>> Table = new Lazy<Dictionary<string, string[]>>(() => new Dictionary<string, string[]>
    {
        ["ChristmasEve"] = new[] { "Christmas Eve", "Nochebuena", "Veille de Noël", "Véspera de Natal", "Сочельник", "Heiligabend", "Vigilia di Natale", "Wigilia", "Святвечір", "Kerstavond" },
        ["Christmas"] = new[] { "Christmas", "Navidad", "Noël", "Natal", "Рождество Христово", "Weihnachten", "Natale", "Boże Narodzenie", "Різдво Христове", "Kerstmis" },
        ["ChristmasTheophany"] = new[] { "Christmas and Theophany", "Navidad y Teofanía", "Noël et Théophanie", "Natal e Teofania", "Рождество и Богоявление", "Weihnachten und Theophanie", "Natale e Teofania", "Boże Narodzenie i Teofania", "Різдво і Богоявлення", "Kerstmis en Theofanie" },
        ["Epiphany"] = new[] { "Epiphany", "Epifanía (Reyes)", "Épiphanie", "Epifania (Dia de Reis)", "Богоявление", "Heilige Drei Könige", "Epifania", "Objawienie Pańskie (Trzech Króli)", "Богоявлення", "Driekoningen" },
        ["Theophany"] = new[] { "Theophany", "Teofanía", "Théophanie", "Teofania", "Крещение Господне", "Theophanie", "Teofania", "Teofania", "Водохреще", "Theofanie" },
        ["Candlemas"] = new[] { "Presentation of the Lord (Candlemas)", "Presentación del Señor (Candelaria)", "Présentation du Seigneur (Chandeleur)", "Apresentação do Senhor (Candelária)", "Сретение Господне", "Darstellung des Herrn (Lichtmess)", "Presentazione del Signore (Candelora)", "Ofiarowanie Pańskie (Gromniczna)", "Стрітення Господнє", "Opdracht van de Heer (Maria-Lichtmis)" },
        ["Presentation"] = new[] { "Presentation of the Lord", "Presentación del Señor", "Présentation du Seigneur", "Apresentação do Senhor", "Сретение Господне", "Darstellung des Herrn", "Presentazione del Signore", "Ofiarowanie Pańskie", "Стрітення Господнє", "Opdracht van de Heer" },
        ["Trndez"] = new[] { "Presentation of the Lord (Trndez)", "Presentación del Señor (Trndez)", "Présentation du Seigneur (Trndez)", "Apresentação do Senhor (Trndez)", "Сретение Господне (Трндез)", "Darstellung des Herrn (Trndes)", "Presentazione del Signore (Trndez)", "Ofiarowanie Pańskie (Trndez)", "Стрітення Господнє (Трндез)", "Opdracht van de Heer (Trndez)" },
        ["StJoseph"] = new[] { "Saint Joseph", "San José", "Saint Joseph", "São José", "День святого Иосифа", "Josefstag", "San Giuseppe", "Św. Józefa", "День святого Йосифа", "Sint-Jozef" },
        ["Annunciation"] = new[] { "Annunciation", "Anunciación", "Annonciation", "Anunciação", "Благовещение", "Verkündigung des Herrn", "Annunciazione", "Zwiastowanie Pańskie", "Благовіщення", "Maria-Boodschap" },
        ["ShroveTuesday"] = new[] { "Shrove Tuesday (Mardi Gras)", "Martes de Carnaval", "Mardi gras", "Terça-feira de Carnaval", "Жирный вторник", "Fastnacht", "Martedì grasso", "Ostatki", "Масний вівторок", "Vastenavond" },
        ["Barekendan"] = new[] { "Barekendan (Carnival Sunday)", "Barekendán (domingo de Carnaval)", "Barekendan (dimanche de carnaval)", "Barekendan (domingo de Carnaval)", "Барекендан", "Barekendan (Fastnachtssonntag)", "Barekendan (domenica di Carnevale)", "Barekendan (niedziela zapustna)", "Барекендан", "Barekendan (carnavalszondag)" },
        ["AshWednesday"] = new[] { "Ash Wednesday", "Miércoles de Ceniza", "Mercredi des Cendres", "Quarta-feira de Cinzas", "Пепельная среда", "Aschermittwoch", "Mercoledì delle Ceneri", "Środa Popielcowa", "Попільна середа", "Aswoensdag" },
        ["CleanMonday"] = new[] { "Clean Monday", "Lunes Limpio", "Lundi pur", "Segunda-feira Limpa", "Чистый понедельник", "Reiner Montag", "Lunedì puro", "Czysty Poniedziałek", "Чистий понеділок", "Schone Maandag" },
        ["Lent"] = new[] { "Lent", "Cuaresma", "Carême", "Quaresma", "Великий пост", "Fastenzeit", "Quaresima", "Wielki Post", "Великий піст", "Veertigdagentijd" },
        ["GreatLent"] = new[] { "Great Lent", "Gran Cuaresma", "Grand Carême", "Grande Quaresma", "Великий пост", "Große Fastenzeit", "Grande Quaresima", "Wielki Post", "Великий піст", "Grote Vasten" },
        ["LazarusSaturday"] = new[] { "Lazarus Saturday", "Sábado de Lázaro", "Samedi de Lazare", "Sábado de Lázaro", "Лазарева суббота", "Lazarus-Samstag", "Sabato di Lazzaro", "Sobota Łazarza", "Лазарева субота", "Lazaruszaterdag" },
        ["PalmSunday"] = new[] { "Palm Sunday", "Domingo de Ramos", "Dimanche des Rameaux", "Domingo de Ramos", "Вербное воскресенье", "Palmsonntag", "Domenica delle Palme", "Niedziela Palmowa", "Вербна неділя", "Palmzondag" },
        ["MaundyThursday"] = new[] { "Maundy Thursday", "Jueves Santo", "Jeudi saint", "Quinta-feira Santa", "Великий четверг", "Gründonnerstag", "Giovedì santo", "Wielki Czwartek", "Великий четвер", "Witte Donderdag" },
        ["HolyThursday"] = new[] { "Holy Thursday", "Jueves Santo", "Jeudi saint", "Quinta-feira Santa", "Великий четверг", "Gründonnerstag", "Giovedì santo", "Wielki Czwartek", "Великий четвер", "Witte Donderdag" },
        ["GoodFriday"] = new[] { "Good Friday", "Viernes Santo", "Vendredi saint", "Sexta-feira Santa", "Страстная пятница", "Karfreitag", "Venerdì santo", "Wielki Piątek", "Страсна п'ятниця", "Goede Vrijdag" },
        ["HolyFriday"] = new[] { "Holy Friday", "Viernes Santo", "Vendredi saint", "Sexta-feira Santa", "Великая пятница", "Karfreitag", "Venerdì santo", "Wielki Piątek", "Велика п'ятниця", "Goede Vrijdag" },
        ["HolySaturday"] = new[] { "Holy Saturday", "Sábado Santo", "Samedi saint", "Sábado Santo", "Великая суббота", "Karsamstag", "Sabato santo", "Wielka Sobota", "Велика субота", "Stille Zaterdag" },
        ["Easter"] = new[] { "Easter", "Pascua", "Pâques", "Páscoa", "Пасха", "Ostern", "Pasqua", "Wielkanoc", "Великдень", "Pasen" },
        ["Pascha"] = new[] { "Pascha (Orthodox Easter)", "Pascua ortodoxa", "Pâques orthodoxes", "Páscoa ortodoxa", "Пасха", "Orthodoxes Osterfest", "Pasqua ortodossa", "Wielkanoc prawosławna", "Великдень", "Orthodox Pasen" },
        ["EasterMonday"] = new[] { "Easter Monday", "Lunes de Pascua", "Lundi de Pâques", "Segunda-feira de Páscoa", "Пасхальный понедельник", "Ostermontag", "Lunedì dell'Angelo", "Poniedziałek Wielkanocny", "Великодній понеділок", "Tweede Paasdag" },
        ["BrightMonday"] = new[] { "Bright Monday", "Lunes Luminoso", "Lundi lumineux", "Segunda-feira Luminosa", "Светлый понедельник", "Lichter Montag", "Lunedì luminoso", "Jasny Poniedziałek", "Світлий понеділок", "Lichte Maandag" },
        ["Merelots"] = new[] { "Remembrance of the Dead (Merelots)", "Conmemoración de los difuntos (Merelots)", "Commémoration des défunts (Merelots)", "Lembrança dos mortos (Merelots)", "Поминовение усопших (Мерелоц)", "Totengedenken (Merelots)", "Commemorazione dei defunti (Merelots)", "Wspomnienie zmarłych (Merelots)", "Поминання померлих (Мерелоц)", "Gedachtenis van de overledenen (Merelots)" },
        ["Ascension"] = new[] { "Ascension", "Ascensión", "Ascension", "Ascensão", "Вознесение Господне", "Christi Himmelfahrt", "Ascensione", "Wniebowstąpienie", "Вознесіння Господнє", "Hemelvaartsdag" },
        ["Pentecost"] = new[] { "Pentecost", "Pentecostés", "Pentecôte", "Pentecostes", "Пятидесятница (Троица)", "Pfingsten", "Pentecoste", "Zesłanie Ducha Świętego", "Трійця (П'ятдесятниця)", "Pinksteren" },
        ["WhitMonday"] = new[] { "Whit Monday", "Lunes de Pentecostés", "Lundi de Pentecôte", "Segunda-feira de Pentecostes", "Понедельник Пятидесятницы", "Pfingstmontag", "Lunedì di Pentecoste", "Drugi dzień Zielonych Świątek", "Понеділок П'ятдесятниці", "Tweede Pinksterdag" },
        ["HolySpiritMonday"] = new[] { "Monday of the Holy Spirit", "Lunes del Espíritu Santo", "Lundi du Saint-Esprit", "Segunda-feira do Espírito Santo", "Духов день", "Tag des Heiligen Geistes", "Lunedì dello Spirito Santo", "Poniedziałek Ducha Świętego", "Духів день", "Maandag van de Heilige Geest" },
        ["TrinitySunday"] = new[] { "Trinity Sunday", "Santísima Trinidad", "Sainte Trinité", "Santíssima Trindade", "Праздник Святой Троицы", "Dreifaltigkeitssonntag", "Santissima Trinità", "Najświętszej Trójcy", "Свято Святої Трійці", "Drievuldigheidszondag" },
        ["AllSaintsSunday"] = new[] { "All Saints' Sunday", "Domingo de Todos los Santos", "Dimanche de tous les saints", "Domingo de Todos os Santos", "Неделя всех святых", "Sonntag aller Heiligen", "Domenica di tutti i Santi", "Niedziela Wszystkich Świętych", "Неділя всіх святих", "Zondag van Alle Heiligen" },
        ["CorpusChristi"] = new[] { "Corpus Christi", "Corpus Christi", "Fête-Dieu", "Corpus Christi", "Праздник Тела Христова", "Fronleichnam", "Corpus Domini", "Boże Ciało", "Боже Тіло", "Sacramentsdag" },
        ["Transfiguration"] = new[] { "Transfiguration", "Transfiguración", "Transfiguration", "Transfiguração", "Преображение Господне", "Verklärung des Herrn", "Trasfigurazione", "Przemienienie Pańskie", "Преображення Господнє", "Gedaanteverandering van de Heer" },
        ["Vardavar"] = new[] { "Transfiguration (Vardavar)", "Transfiguración (Vardavar)", "Transfiguration (Vardavar)", "Transfiguração (Vardavar)", "Преображение (Вардавар)", "Verklärung (Vardavar)", "Trasfigurazione (Vardavar)", "Przemienienie (Vardavar)", "Преображення (Вардавар)", "Gedaanteverandering (Vardavar)" },
        ["Assumption"] = new[] { "Assumption of Mary", "Asunción de la Virgen", "Assomption", "Assunção de Nossa Senhora", "Успение Пресвятой Девы Марии", "Mariä Himmelfahrt", "Assunzione di Maria", "Wniebowzięcie NMP", "Успіння Пресвятої Богородиці", "Maria-Tenhemelopneming" },
        ["Dormition"] = new[] { "Dormition of the Mother of God", "Dormición de la Madre de Dios", "Dormition de la Mère de Dieu", "Dormição da Mãe de Deus", "Успение Пресвятой Богородицы", "Entschlafen der Gottesmutter", "Dormizione della Madre di Dio", "Zaśnięcie Bogurodzicy", "Успіння Пресвятої Богородиці", "Ontslapen van de Moeder Gods" },
        ["ArmenianAssumption"] = new[] { "Assumption of the Mother of God", "Asunción de la Madre de Dios", "Assomption de la Mère de Dieu", "Assunção da Mãe de Deus", "Успение Богородицы", "Mariä Himmelfahrt", "Assunzione della Madre di Dio", "Wniebowzięcie Bogurodzicy", "Успіння Богородиці", "Tenhemelopneming van de Moeder Gods" },
        ["NativityOfMary"] = new[] { "Nativity of Mary", "Natividad de la Virgen", "Nativité de Marie", "Natividade de Nossa Senhora", "Рождество Девы Марии", "Mariä Geburt", "Natività di Maria", "Narodzenie NMP", "Різдво Пресвятої Діви Марії", "Maria-Geboorte" },
        ["NativityOfTheotokos"] = new[] { "Nativity of the Mother of God", "Natividad de la Madre de Dios", "Nativité de la Mère de Dieu", "Natividade da Mãe de Deus", "Рождество Пресвятой Богородицы", "Geburt der Gottesmutter", "Natività della Madre di Dio", "Narodzenie Bogurodzicy", "Різдво Пресвятої Богородиці", "Geboorte van de Moeder Gods" },
        ["ExaltationOfTheCross"] = new[] { "Exaltation of the Holy Cross", "Exaltación de la Santa Cruz", "Exaltation de la Sainte Croix", "Exaltação da Santa Cruz", "Воздвижение Креста Господня", "Kreuzerhöhung", "Esaltazione della Santa Croce", "Podwyższenie Krzyża Świętego", "Воздвиження Хреста Господнього", "Kruisverheffing" },
        ["AllSaints"] = new[] { "All Saints' Day", "Todos los Santos", "Toussaint", "Dia de Todos os Santos", "День всех святых", "Allerheiligen", "Ognissanti", "Wszystkich Świętych", "День усіх святих", "Allerheiligen" },
        ["AllSouls"] = new[] { "All Souls' Day", "Día de los Fieles Difuntos", "Jour des défunts", "Dia de Finados", "День поминовения усопших", "Allerseelen", "Commemorazione dei defunti", "Dzień Zaduszny", "День поминання померлих", "Allerzielen" },
        ["EntryOfTheTheotokos"] = new[] { "Entry of the Mother of God into the Temple", "Presentación de la Madre de Dios en el Templo", "Entrée de la Mère de Dieu au Temple", "Apresentação da Mãe de Deus no Templo", "Введение во храм Пресвятой Богородицы", "Einführung der Gottesmutter in den Tempel", "Ingresso della Madre di Dio al Tempio", "Wprowadzenie Bogurodzicy do świątyni", "Введення в храм Пресвятої Богородиці", "Opdracht van de Moeder Gods in de Tempel" },
        ["ImmaculateConception"] = new[] { "Immaculate Conception", "Inmaculada Concepción", "Immaculée Conception", "Imaculada Conceição", "Непорочное зачатие Девы Марии", "Mariä Empfängnis", "Immacolata Concezione", "Niepokalane Poczęcie NMP", "Непорочне зачаття Діви Марії", "Onbevlekte Ontvangenis" },
        ["Advent"] = new[] { "Advent", "Adviento", "Avent", "Advento", "Адвент", "Advent", "Avvento", "Adwent", "Адвент", "Advent" },
        ["NativityFast"] = new[] { "Nativity Fast", "Ayuno de Navidad", "Jeûne de la Nativité", "Jejum da Natividade", "Рождественский пост", "Weihnachtsfasten", "Digiuno della Natività", "Post Bożonarodzeniowy", "Різдвяний піст", "Geboortevasten" },
        ["StPatrick"] = new[] { "Saint Patrick's Day", "San Patricio", "Saint-Patrick", "Dia de São Patrício", "День святого Патрика", "St. Patrick's Day", "San Patrizio", "Dzień Świętego Patryka", "День святого Патрика", "Sint-Patricksdag" },
        ["StGeorge"] = new[] { "Saint George's Day", "San Jorge", "Saint-Georges", "Dia de São Jorge", "День святого Георгия", "Georgstag", "San Giorgio", "Św. Jerzego", "День святого Юрія", "Sint-Joris" },
        ["JohnTheBaptist"] = new[] { "Nativity of John the Baptist", "Natividad de San Juan Bautista", "Saint-Jean-Baptiste", "Natividade de São João Batista", "Рождество Иоанна Предтечи", "Johannistag", "Natività di San Giovanni Battista", "Narodzenie św. Jana Chrzciciela", "Різдво Івана Хрестителя", "Sint-Jansdag" },
        ["PeterAndPaul"] = new[] { "Saints Peter and Paul", "San Pedro y San Pablo", "Saints Pierre et Paul", "São Pedro e São Paulo", "Петров день (Пётр и Павел)", "Peter und Paul", "Santi Pietro e Paolo", "Świętych Piotra i Pawła", "Петра і Павла", "Petrus en Paulus" },
        ["Michaelmas"] = new[] { "Michaelmas (Archangels)", "San Miguel Arcángel", "Saint-Michel", "São Miguel Arcanjo", "День архангела Михаила", "Michaelis", "San Michele Arcangelo", "Św. Michała Archanioła", "День архангела Михаїла", "Sint-Michiel" },
        ["SynaxisArchangels"] = new[] { "Synaxis of the Archangels", "Sinaxis de los Arcángeles", "Synaxe des Archanges", "Sinaxe dos Arcanjos", "Собор Архангела Михаила", "Synaxis der Erzengel", "Sinassi degli Arcangeli", "Sobór Archaniołów", "Михайлів день", "Synaxis van de Aartsengelen" },
        ["StAndrew"] = new[] { "Saint Andrew's Day", "San Andrés", "Saint-André", "Santo André", "День Андрея Первозванного", "Andreastag", "Sant'Andrea", "Św. Andrzeja", "День святого Андрія", "Sint-Andries" },
        ["StNicholas"] = new[] { "Saint Nicholas Day", "San Nicolás", "Saint-Nicolas", "São Nicolau", "День святого Николая", "Nikolaustag", "San Nicola", "Mikołajki", "День святого Миколая", "Sint-Nicolaas" },
        ["StStephen"] = new[] { "Saint Stephen's Day", "San Esteban", "Saint-Étienne", "Santo Estêvão", "День святого Стефана", "Stephanstag", "Santo Stefano", "Św. Szczepana", "День святого Стефана", "Tweede Kerstdag" },
    });
}
