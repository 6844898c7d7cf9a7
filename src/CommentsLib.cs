/*
 * Shows a randomly chosen commenter-style line in a UI Text element and swaps it for a new one
 * every 15 seconds. A coroutine loops forever: it waits, draws a number from 1 to 172, and stores
 * the matching line in a static string. Each CommentsLib instance then copies that shared string
 * into its own Text every frame in Update. The picker and the display share only those static
 * fields, so the coroutine can be started from any MonoBehaviour, and every display component
 * shows the same line. The text stays at com's empty starting value until the first wait ends,
 * unless other code writes com first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Display-only component: it never starts AllComments itself. The shown text therefore changes
/// only after some active MonoBehaviour passes AllComments() to StartCoroutine. Several instances
/// can exist at once, and all of them mirror the same static string.
/// </summary>
public class CommentsLib : MonoBehaviour
{
    /// <summary>
    /// Target UI Text, assigned in the Inspector or by other code. Update dereferences it without a
    /// check, so leaving it unset makes Update throw a NullReferenceException every frame.
    /// </summary>
    public Text Comments;
    /// <summary>
    /// Current line, shared by the coroutine and every instance. Being static, it outlives scene
    /// loads for the life of the application domain. A display component in a newly loaded scene
    /// therefore shows the last drawn line at once instead of starting empty.
    /// </summary>
    public static string com = string.Empty;
    /// <summary>
    /// Last number drawn by AllComments, left public so other code can read which case produced
    /// com. It is 0 before the first draw, a value the draw never yields. If two coroutine loops
    /// run, it holds whichever loop drew last.
    /// </summary>
    public static int rand;

    /// <summary>
    /// Runs every frame while the component is enabled. The shown text therefore lags a change to
    /// com by at most one frame, and no event or callback is needed between picker and display.
    /// </summary>
    void Update()
    {
        // Prefixing string.Empty makes this a string concatenation, and C# concatenation treats a
        // null operand as empty. A null written to com elsewhere therefore reaches the Text as an
        // empty string, not null. The assignment repeats every frame even when com has not
        // changed.
        Comments.text = string.Empty + com;
    }

    /// <summary>
    /// Endless coroutine body that replaces com every 15 seconds. It does nothing until handed to
    /// StartCoroutine. It never leaves its loop, so it ends only through StopCoroutine or when the
    /// MonoBehaviour running it is destroyed or its GameObject deactivated. Starting it twice runs
    /// two independent loops that both overwrite com and rand, so lines change out of step and
    /// about twice as often.
    /// </summary>
    public static IEnumerator AllComments()
    {
        // Infinite loop; each pass yields once at the wait, so it never blocks a frame.
        for (; ; )
        {
            // The wait comes before the draw, so the first line appears 15 seconds after the
            // coroutine starts, not immediately. WaitForSeconds counts scaled time. With
            // Time.timeScale at 0 the rotation freezes, and at 2 a new line appears about every
            // 7.5 real seconds.
            yield return new WaitForSeconds(15f);
            // The integer overload of Random.Range excludes its upper bound, so rand is 1 through
            // 172, each with equal chance. The same number can come up twice in a row, which
            // leaves the text unchanged for another full interval.
            rand = Random.Range(1, 173);
            // Each case only assigns com, so the mapping from number to string is the whole
            // selection logic. A line's frequency equals the count of numbers mapped to it divided
            // by 172. For example, a line with one case shows on about 0.58 percent of draws.
            switch (rand)
            {
                // Numbers 1 through 46 each have their own case and so their own string.
                case 1:
                    com = "mehanik_: — Конь с рогами?!";
                    break;
                case 2:
                    com = "Vasiliy05: — Это реально чётко!";
                    break;
                case 3:
                    com = "Make up Maker: — Блин, чувак, ты просто гений!";
                    break;
                case 4:
                    com = "NIKITA_VIP: — Круто, оцените и моё видео.";
                    break;
                case 5:
                    com = "Dido Saget: — Вы что, серьёзно?";
                    break;
                case 6:
                    com = "Зиллп: — Lenin has risen.";
                    break;
                case 7:
                    com = "Тайны обниска: — Лайк все равно поставлю.";
                    break;
                case 8:
                    com = "_Crazy Gamer_: — Чуть не лишился чувств.";
                    break;
                case 9:
                    com = "Lad Hi: — Дед принял верное решение...";
                    break;
                case 10:
                    com = "Дарт Вейпер: — Лайк, подписка, очень круто!";
                    break;
                case 11:
                    com = "ReubenPlay TV: — Плюс к настроению";
                    break;
                case 12:
                    com = "World lps: — Ах да, ор в озвучке :d";
                    break;
                case 13:
                    com = "Бусинка PRO: — Продолжай в том же духе!";
                    break;
                case 14:
                    com = "Саина Крылова: — Ставь лайк если ждешь коммент от Саида";
                    break;
                case 15:
                    com = "CamtAsia: — Берегись, буржуи. Ленин идёт!";
                    break;
                case 16:
                    com = "Liza Catsym: — Что в коробке с секретом?";
                    break;
                case 17:
                    com = "АллеН СтароВ: — Dislake.";
                    break;
                case 18:
                    com = "Пони Машка: — Орнул с Ленина.";
                    break;
                case 19:
                    com = "фрэнк: — Я один заметил верёвочку из головы?";
                    break;
                case 20:
                    com = "Лера Тедеева: — Как на смертном одре.";
                    break;
                case 21:
                    com = "Детти Е: — Есть захотелось.";
                    break;
                case 22:
                    com = "saruman: — Я чувствую лавашик.";
                    break;
                case 23:
                    com = "Lera Live: — А я сегодня ключи потеряла(";
                    break;
                case 24:
                    com = "PechinK: — Давай дружить каналами!!!";
                    break;
                case 25:
                    com = "Варвара Лис: — Ты лучше Ивангая.";
                    break;
                case 26:
                    com = "Kawai_Chan: — Мдаа, это kak Люси с бриллиантами на небесах...";
                    break;
                case 27:
                    com = "Вика Мишурова: — Сколько реклама стоит?";
                    break;
                case 28:
                    com = "Angel Lina: — Вспомнила пародию на фильм Оно.";
                    break;
                case 29:
                    com = "Влад Петрушин: — Рекламу интегрируешь?";
                    break;
                case 30:
                    com = "Sasha2007: — Желаю тебе сто тысяч миллионов подписчиков!!!";
                    break;
                case 31:
                    com = "Hacker | Иван: — Реклама по чём?";
                    break;
                case 32:
                    com = "Mappas Ps: — Рекламу могу заказать?";
                    break;
                case 33:
                    com = "Cleverina *Channel*: — Сколько зарабатываешь, не секрет?";
                    break;
                case 34:
                    com = "Эли2008: — Подпишись на меня, а я на тя";
                    break;
                case 35:
                    com = "Mirka Smile: — Роботы поработят наш мир!";
                    break;
                case 36:
                    com = "Shikunov: — В эфире программа новостей.";
                    break;
                case 37:
                    com = "Rusyanya the Devil: — Лайков мало, заслужили больше.";
                    break;
                case 38:
                    com = "Konnie: — Неплохой трюк!";
                    break;
                case 39:
                    com = "Druzko Show: — Решили хайпануть немножечко?";
                    break;
                case 40:
                    com = "Единорожка Лайм: — Ты прекраснее Ниииколая Соболева.";
                    break;
                case 41:
                    com = "Happy girl: — Интересная задумка, жду следующих видео!";
                    break;
                case 42:
                    com = "Petruha TV: — Вспомнился тюфяк... ну ты понимаешь о чём я)";
                    break;
                case 43:
                    com = "Siroto Hakiy: — Напишите пару цитаток.";
                    break;
                case 44:
                    com = "Софiя Путас: — Пресервы рекламируешь?";
                    break;
                case 45:
                    com = "ProNik: — Не могу остановиться, пробрало на смех :DDD";
                    break;
                case 46:
                    com = "Amiko Ko: — Прорекламировать видос дорого обойдётся?";
                    break;
                // Cases 47 through 57 all assign the same message, so it takes 11 of the 172
                // values. It shows on about 6.4 percent of draws (11 / 172), against about 0.58
                // percent for a single-case line. Changing how many numbers map to this string
                // changes that frequency directly.
                case 47:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 48:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 49:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 50:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 51:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 52:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 53:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 54:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 55:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 56:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 57:
                    com = "Комментарий скрыт! Возможно, спам!";
                    break;
                case 58:
                    // From 58 to 138, every number again has a case of its own, so each of these
                    // lines keeps the 1 in 172 chance per draw.
                    com = "Царёва: — Сколько тебе не хватает для полного счастья?";
                    break;
                case 59:
                    com = "Chinga gamer: — Могу тебе просмотров накрутить)";
                    break;
                case 60:
                    com = "Артём Воробьёв: — Моя жена танцует канкан для Моисея.";
                    break;
                case 61:
                    com = "Даня Котов: — Мне показалось, или там было Шуфлядка?";
                    break;
                case 62:
                    com = "Andy Clayton: — Подпишись взаимно плиз!";
                    break;
                case 63:
                    com = "Андрей Сын: — Го взаимные лайки и подписки.";
                    break;
                case 64:
                    com = "Даша Грейз: — Мне нравятся видео этого блогера";
                    break;
                case 65:
                    com = "Павел Вергасов: — Прикольный формат.";
                    break;
                case 66:
                    com = "Maria Super: - А контент годный, продолжай!)";
                    break;
                case 67:
                    com = "Алмаз Валеев: — Кто из 2k18?";
                    break;
                case 68:
                    com = "myvideo tv: — Что там на стенке написано?";
                    break;
                case 69:
                    com = "Lil flowers: — Реклама цветов сколько будет стоить?";
                    break;
                case 70:
                    com = "alinka kolyanda: — Поставила лайки с 5 аккаунтов ;3";
                    break;
                case 71:
                    com = "Danial Abishev: — 0:41 =D";
                    break;
                case 72:
                    com = "Дима Перель: — Лайк и подписка! Больше бы такого контента.";
                    break;
                case 73:
                    com = "София Юдехай: — Прикольно, камера хорошая)";
                    break;
                case 74:
                    com = "Камила Топская: — После твоего видео шавермы захотелось.";
                    break;
                case 75:
                    com = "LizaChekel Lizik: — Закажу рекламу.";
                    break;
                case 76:
                    com = "Барбарис Петрович: — У кого есть контакты этого блогера?";
                    break;
                case 77:
                    com = "Bolotov 98: — Хочу с тобой сотрудничать.";
                    break;
                case 78:
                    com = "Erron Black: — Хахахаха, мне нравится)";
                    break;
                case 79:
                    com = "Tamara Tioma: — Вспомнился Леннон.";
                    break;
                case 80:
                    com = "Сергей Перминов: — Я ненавижу канал СМН!";
                    break;
                case 81:
                    com = "_TiGDeY_: — Это гениально! Подписка однозначно.";
                    break;
                case 82:
                    com = "petr mat: — Я Соболев.";
                    break;
                case 83:
                    com = "Р_Ы_Ж_И_К: — Мне кажется, или я видел ПОЗЗИ?";
                    break;
                case 84:
                    com = "poni bro: — Давай сделаем коллаборацию?";
                    break;
                case 85:
                    com = "Tanya Play: — Мне не нравится твоя позиция!";
                    break;
                case 86:
                    com = "I.MSTERDAM kami: — Боже, почему ты блогер?";
                    break;
                case 87:
                    com = "Cat Dof: — Не снимай больше видео, а.";
                    break;
                case 88:
                    com = "Nikitka11: — Привет. Я твой новый hater)))";
                    break;
                case 89:
                    com = "Samsonister YT: — И почему некоторым не нравится? Хороший канал!";
                    break;
                case 90:
                    com = "мистер нуб: — Молодец, продолжай)";
                    break;
                case 91:
                    com = "Димка007: — Мне мама разрешает сидеть на твоём канале)";
                    break;
                case 92:
                    com = "Каролина Королёва: — Спасибо, посмеялась.";
                    break;
                case 93:
                    com = "Кот Василий: — Моё величие видывало лучше... всё же нрафф.";
                    break;
                case 94:
                    com = "Rainy Rose: — Миленький канальчик <3";
                    break;
                case 95:
                    com = "evgeniia75: — Хейтеры, что вам не нравится? Отличный channel!";
                    break;
                case 96:
                    com = "pixel team: — Сразу дизлайк.";
                    break;
                case 97:
                    com = "ECM videos: — Не обращай внимания на хейт. Продолжай, всё круто)";
                    break;
                case 98:
                    com = "Илон Маск: — А в чём разница между шаурмой и шавермой?";
                    break;
                case 99:
                    com = "ShenDI: — Закажу у тебя рекламу. Скажи, пожалуйста, контакт.";
                    break;
                case 100:
                    com = "Muslim Halidov: — Ого, вот это персик, а не канал!";
                    break;
                case 101:
                    com = "mirror 1337: — Спама много присылают?";
                    break;
                case 102:
                    com = "Fad Daf: — Назови реквизиты, рекламу хочу заказать.";
                    break;
                case 103:
                    com = "Aizat Bolatov: — Мой коммент никто не прочитает.";
                    break;
                case 104:
                    com = "Anna Zinovieva: — Позвони мне: 000-000, обсудим сотрудничество.";
                    break;
                case 105:
                    com = "PinnKo: — А я знаю этого блогера.";
                    break;
                case 106:
                    com = "Galovieva Tasya: — Mr.Crazy не твой канал?";
                    break;
                case 107:
                    com = "ghost5702: — Только сегодня узнал что красный цвет вызывает голод.";
                    break;
                case 108:
                    com = "-_nobitchno_-: — Когда новое видео? Этому лайк.";
                    break;
                case 109:
                    com = "C-OPS: Новое видео скоро?";
                    break;
                case 110:
                    com = "Лёша Love: — Ааа, 1:53 просто улёт!";
                    break;
                case 111:
                    com = "Птичка Настя: — Я попала на развлекательный канал?";
                    break;
                case 112:
                    com = "Похитительница: — Не знаю почему, но вспомнила Руки Вверх)))";
                    break;
                case 113:
                    com = "Я ЛЮБЛЮ ЕДИНОРОГОВ: — Хороший выпуск, жду следующиего видео!";
                    break;
                case 114:
                    com = "rAkuTagen TV: — Хахаха, в общаге с пацанами смотрим. Круто!)";
                    break;
                case 115:
                    com = "Kesida: — Показала сестрёнке, понравилось!";
                    break;
                case 116:
                    com = "Трейдер Бергов: — Народ, пролайкайте мой коммент.";
                    break;
                case 117:
                    com = "BLOOPER: — Кто помнит рекламу про Mr.Poper?";
                    break;
                case 118:
                    com = "Натусик Дедункова: — Интересно увидеть другие работы.";
                    break;
                case 119:
                    com = "Sashka Minecraft: — Не зашло.";
                    break;
                case 120:
                    com = "Catrin Cat: — Займись чем-нибудь другим.";
                    break;
                case 121:
                    com = "ValikNagan: — Друг, прорекламь мой канал?";
                    break;
                case 122:
                    com = "Varvara Live: — Приветик. Буду рада посодействовать)";
                    break;
                case 123:
                    com = "Аня Славная: — Как будто скрежет ногтя по грифельной доске. Dis!";
                    break;
                case 124:
                    com = "София-Художница: — Кто польстится на этот канал? Конечно дислайк!";
                    break;
                case 125:
                    com = "Master Killer: — Много хейтеров. Канал хороший... удачи в развитии!";
                    break;
                case 126:
                    com = "Sanya Tip4: — Меня вытесняет жуткая идея выключить это.";
                    break;
                case 127:
                    com = "TheDima Drift: — Я будто в райской куще. Лайк!!!";
                    break;
                case 128:
                    com = "SnickERs: — Привет, помоги новичку, раскрути мой канал...";
                    break;
                case 129:
                    com = "Mc Gamer: — Сделай какой-нибудь розыгрыш.";
                    break;
                case 130:
                    com = "Сlастёна: — Запусти викторинку, получи мандаринку :З";
                    break;
                case 131:
                    com = "MirTim: — Люблю твой канал!";
                    break;
                case 132:
                    com = "KsushaShow: — А пранки будут на этом канале?";
                    break;
                case 133:
                    com = "feyker lon: — Поставьте это видео на скорость 0.25 :DD";
                    break;
                case 134:
                    com = "ПРО100 MAN: — Раунд!";
                    break;
                case 135:
                    com = "Lizka gag: — 3:38 напугали всё-таки :d";
                    break;
                case 136:
                    com = "kamo4ek: — Давайте все массой лайки ставить, хорош контент!";
                    break;
                case 137:
                    com = "DjekiM100: —  Привет. Сделаем совместный контент?";
                    break;
                case 138:
                    com = "DARKONIRON: — Лучшее что я видел! (нет).";
                    break;
                // C# matches switch labels by value, not by position, so placing 167 here changes
                // nothing. This string is still chosen only when rand equals 167. Duplicate labels
                // fail to compile, which catches a number reused by mistake when lines are added.
                case 167:
                    com = "Danil Pie: — Wow! Great.";
                    break;
                // Cases 139 and 141 to 146 hold English-language lines. They are picked by number
                // exactly like the rest, so the language shown depends only on the draw.
                case 139:
                    com = "Beverly Ann: — I have such content, go.";
                    break;
                case 141:
                    com = "Sheryle Jeffers: — Subscription and likes! I'm waiting for a new job.";
                    break;
                case 142:
                    com = "Renee Gonzales: — Khovansky is better.";
                    break;
                case 143:
                    com = "Zee G: — Teach me the Russian language.";
                    break;
                case 144:
                    com = "Tasia: — Yeah, that's a proper impossible.";
                    break;
                case 145:
                    com = "Laura Hill: — Put it on 2x speed, the song is dope.";
                    break;
                case 146:
                    com = "Lisa Tinbliki: — Is this video game.";
                    break;
                // From 147 to 172 each number has one label again; together with 167 above, the
                // labels cover 1 to 139 and 141 to 172.
                case 147:
                    com = "ZMEY: — Как быть, если мама сказала выключить?";
                    break;
                case 148:
                    com = "DOO DO: — Тебя мой папочка смотрит.";
                    break;
                case 149:
                    com = "Fix Play #1: — Теперь попробую улететь на венике.";
                    break;
                case 150:
                    com = "FaiR: — Я под столом, на голове кастрюля.";
                    break;
                case 151:
                    com = "Andrew Quardex: — Снимаю шляпу, годный контент!";
                    break;
                case 152:
                    com = "HellHes: — У меня 2:47 ночи, а я смотрю твоё видео)";
                    break;
                case 153:
                    com = "Komar Fox: — Заходи ко мне на канал, я там песни пою.";
                    break;
                case 154:
                    com = "Даня Кристов: — А мои видео никто смотреть не хочет(";
                    break;
                case 155:
                    com = "Elvira Cake: — Теперь мне известно как скрасить грустный вечер)";
                    break;
                case 156:
                    com = "Radli 628: — Много уже заработали на видео?";
                    break;
                case 157:
                    com = "Mike Oyster: — Сколько платят на Ютубе?";
                    break;
                case 158:
                    com = "Скиплум Хоппип: — Посмотри моё видео где исполняю танцевальное па.";
                    break;
                case 159:
                    com = "Danilka777: — Помоги раскрутить мой канал пж.";
                    break;
                case 160:
                    com = "Пицца Убийца: — Теперь я верю в существование второго Солнца!";
                    break;
                case 161:
                    com = "Molly_Moon: — С чего начать, если всё уже кончено?";
                    break;
                case 162:
                    com = "No Way: — Критерии рационального утрачивают актуальность в молчании. Лайк!";
                    break;
                case 163:
                    com = "mascot: — Этот канал - как заноса в известном месте. Класс!";
                    break;
                case 164:
                    com = "Edward Gray: — Не отпишусь даже под угрозой расстрела.";
                    break;
                case 165:
                    com = "PURPLE PEOPLE: — HAHAHAHA thank you.";
                    break;
                case 166:
                    com = "Maslo Channel: — Рекламируй мой канал, в долгу не останусь)";
                    break;
                case 168:
                    com = "PoloGame: — Ты станешь популярным, такой финал неизбежен";
                    break;
                case 169:
                    com = "Sobolev: — Даже я, НИколай Соболев, подпишусь";
                    break;
                case 170:
                    com = "Noize MC: — Да, бро, это круто";
                    break;
                case 171:
                    com = "New планета: — Руки бы оторвать тому, кто это сделал";
                    break;
                // Highest label, and the highest value the draw can produce because of the
                // exclusive 173 bound. A new case numbered 173 or above stays unreachable until
                // that bound in the Random.Range call is raised to one past the new highest label.
                case 172:
                    com = "kendrik: — Выпусти новый ролик. Я жду";
                    break;
                // Reached only when rand matches no label. Within 1 to 172 the only unmatched
                // value is 140, so this string appears with the same 1 in 172 chance as a
                // single-case line. It also appears after any other value that comes to lack a
                // label when cases are edited.
                default:
                    com = "Новых комментариев пока нет.";
                    break;
            }
        }
    }
}
