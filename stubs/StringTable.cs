// Stand-in for StringTable.StringTable, the missing store of the program's hidden strings.
// It decodes nothing: every id returns an opaque placeholder made from the id ("S" + id), ids that
// the program's own code needs to agree share one placeholder (../shared/string-groups.tsv), and
// only values that visible code, a .NET API or a file format fixes are given as such, each with why.
// Flags are the obfuscator's constant conditions. An id missing from the tables throws, naming it.
namespace StringTable
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    internal static class StringTable
    {
        // Every string id that the code uses.
        private static readonly HashSet<int> Ids = new HashSet<int>
        {
            0, 74, 148, 222, 296, 370, 444, 518, 592, 666, 740, 814, 888, 962, 1036, 1110, 1300, 1306, 1322,
            1330, 1470, 1518, 1548, 2100, 2106, 2112, 2118, 2124, 2130, 2136, 2142, 2196, 2696, 2712, 2730,
            2742, 2758, 2862, 2886, 2924, 2940, 2966, 2982, 3008, 3036, 3068, 3134, 3152, 3162, 3178, 3198,
            3204, 3228, 3260, 3268, 3296, 3304, 3346, 3364, 3392, 3408, 3452, 3468, 3496, 3514, 3534, 3560,
            3574, 3590, 3616, 3622, 3672, 3690, 3706, 3722, 3744, 3766, 3784, 3796, 3862, 3880, 3892, 3960,
            3978, 3990, 4094, 4110, 4126, 4150, 4170, 4186, 4202, 4252, 4272, 4298, 4326, 4342, 4380, 4406,
            4434, 4450, 4482, 4510, 4526, 4552, 4558, 4586, 4612, 4660, 4688, 4856, 4954, 4960, 4978, 5042,
            5076, 5280, 5348, 5396, 5608, 5690, 5732, 5752, 5840, 5866, 6098, 6130, 6260, 6348, 6372, 6386,
            6392, 6398, 6418, 6432, 6452, 6466, 6486, 6500, 6564, 6724, 6800, 6826, 6890, 7104, 7310, 7388,
            7422, 7438, 7472, 7488, 7522, 7538, 7554, 7562, 7610, 7712, 7718, 7730, 7916, 7930, 7962, 7982,
            8070, 8096, 8328, 8360, 8466, 8478, 8566, 8590, 8604, 8610, 8616, 8636, 8650, 8670, 8684, 8704,
            8718, 8782, 8968, 8982, 9014, 9082, 27708, 27732, 27754, 27768, 27776, 27782, 27804, 27828,
            27846, 27858, 27876, 27888, 27906, 27920, 27938, 27952, 27970, 27984, 28002, 28016, 28034, 28048,
            28066, 28082, 28100, 28126, 28144, 28170, 28198, 28218, 28228, 28256, 28276, 28286, 28314, 28334,
            28344, 28372, 28392, 28402, 28430, 28450, 28460, 28488, 28500, 28528, 28540, 28568, 28580, 28608,
            28620, 28648, 28660, 28688, 28700, 28728, 28740, 28768, 28780, 28808, 28820, 28848, 28860, 28888,
            28900, 28928, 28940, 28968, 28980, 29008, 29020, 29048, 29060, 29066, 29072, 29096, 29114, 29120,
            29144, 29166, 29186, 29206, 29224, 29244, 29264, 29280, 29300, 29320, 29334, 29354, 29374, 29392,
            29410, 29428, 29446, 29468, 29486, 29510, 29528, 29552, 29570, 29594, 29612, 29636, 29654, 29678,
            29700, 29722, 29778, 29834, 29916, 29940, 30004, 30070, 30132, 30152, 30184, 30192, 30212, 30228,
            30242, 30264, 30278, 30284, 30292, 30314, 30338, 30356, 30368, 30400, 30418, 30430, 30436, 30454,
            30468, 30486, 30500, 30518, 30532, 30550, 30564, 30582, 30596, 30602, 30620, 30636, 30654, 30680,
            30698, 30724, 30752, 30772, 30782, 30792, 30802, 30812, 30822, 30832, 30860, 30872, 30900, 30912,
            30920, 30948, 30960, 30988, 31000, 31028, 31040, 31068, 31080, 31088, 31116, 31128, 31156, 31168,
            31196, 31208, 31236, 31248, 31276, 31288, 31296, 31324, 31336, 31364, 31376, 31384, 31412, 31424,
            31452, 31464, 31472, 31496, 31514, 31520, 31526, 31550, 31572, 31592, 31612, 31630, 31648, 31654,
            31670, 31676, 31690, 31696, 31714, 31720, 31738, 31756, 31774, 31796, 31814, 31838, 31844, 31850,
            31856, 31862, 31868, 31874, 31892, 31908, 31926, 31944, 31960, 31980, 31996, 32058, 32202, 32212,
            32220, 32226, 32232, 32264, 32376, 32382, 32388, 32396, 32404, 32412, 32428, 32440, 32446, 32478,
            32484, 32490, 32510, 32530, 32548, 32566, 32614, 32624, 32642, 32664, 32686, 32706, 32724, 32730,
            32846, 32868, 32890, 32910, 32928, 32934, 32946, 32966, 32986, 32996, 33008, 33028, 33050, 33056,
            33068, 33090, 33102, 33124, 33144, 33150, 33160, 33166, 33178, 33184, 33204, 33250, 33374, 33392,
            33408, 33426, 33446, 33876, 34342, 34510, 37312, 37332, 37352, 37362, 37374, 37394, 37410, 37424,
            37438, 37452, 37468, 37486, 37508, 37524, 37542, 37558, 37578, 37598, 37608, 37620, 37640, 37654,
            37676, 37688, 37702, 37724, 37740, 37756, 37774, 37790, 37806, 37824, 37844, 37870, 37892, 37914,
            37936, 37958, 37982, 38004, 38026, 38044, 38052, 38072, 38086, 38100, 38122, 38144, 38156, 38166,
            38180, 38192, 38206, 38228, 38258, 38280, 38308, 38330, 38360, 38376, 38386, 38412, 38436, 38458,
            38480, 38496, 38510, 38528, 38544, 38560, 38574, 38590, 38604, 38622, 38638, 38658, 38678, 38694,
            38712, 38728, 38744, 38762, 38782, 38798, 38816, 38832, 38848, 38866, 38886, 38912, 38938, 38964,
            38986, 39008, 39030, 39054, 39076, 39098, 39120, 39142, 39174, 39196, 39214, 39244, 39262, 39286,
            39310, 39356, 39420, 39492, 39498, 39512, 39522, 39536, 39546, 39560, 39570, 39586, 39604, 41388,
            41486, 41506, 41616, 41630, 41638, 41654, 41666, 41682, 41820, 41842, 41864, 42000, 42032, 42064,
            42088, 42104, 42120, 42134, 42152, 42174, 42196, 42218, 42234, 42248, 42266, 42288, 42310, 42332,
            42356, 42382, 42406, 42432, 42444, 42458, 42480, 42494, 42508, 42530, 42546, 42562, 42594, 42610,
            42624, 42648, 42664, 42686, 42708, 42724, 42746, 42760, 42784, 42816, 42832, 42846, 42870, 42916,
            42980, 42994, 43016, 43038, 43052, 43066, 43088, 43110, 43124, 43146, 43168, 43190, 43212, 43226,
            43248, 43270, 43292, 43314, 43454, 43470, 43476, 43482, 43488, 43494, 43520, 43568, 43614, 43658,
            43706, 43822, 47534, 47788, 47842, 47892, 47942, 51968, 51986, 52002, 52020, 52036, 52144, 52254,
            52260, 52282, 52310, 52428, 52446, 52466, 52554, 52580, 52812, 52844, 52950, 53048, 53066, 53150,
            53164, 53254, 53278, 53298, 53476, 53482, 53500, 53510, 53860, 53866, 53884, 53894, 53906, 53962,
            53974, 54030, 54046, 54062, 54084, 54100, 54122, 54144, 54180, 54202, 54214, 54348, 54360, 54494,
            54512, 54540, 54556, 54584, 54600, 54650, 54668, 54678, 54694, 54712, 54776, 54792, 54816, 54850,
            54898, 54946, 54998, 55048, 55112, 55174, 55228, 55290, 55300, 55306, 55324, 55346, 55362, 55378,
            55410, 55426, 55440, 55464, 55480, 55502, 55524, 55540, 55562, 55576, 55600, 55632, 55648, 55662,
            55686, 55732, 55796, 55818, 55834, 55850, 55880, 55896, 55910, 55934, 55950, 55972, 55994, 56010,
            56032, 56046, 56070, 56100, 56116, 56130, 56154, 56200, 56264, 56278, 56294, 56310, 56334, 56350,
            56364, 56388, 56404, 56418, 56442, 56458, 56480, 56494, 56518, 56542, 56558, 56572, 56596, 56642,
            56706, 56720, 56736, 56752, 56774, 56790, 56804, 56828, 56844, 56858, 56882, 56898, 56920, 56934,
            56958, 56980, 56996, 57010, 57034, 57080, 57144, 57164, 57180, 57196, 57226, 57242, 57256, 57280,
            57296, 57316, 57338, 57354, 57376, 57390, 57414, 57444, 57460, 57474, 57498, 57544, 57608, 57628,
            57644, 57660, 57688, 57704, 57718, 57742, 57758, 57778, 57800, 57816, 57838, 57852, 57876, 57904,
            57920, 57934, 57958, 58004, 63242, 63274, 63288, 63304, 63320, 63342, 63358, 63370, 63386, 63408,
            63428, 63450, 63462, 63472, 63484, 63504, 63516, 63532, 63544, 63558, 63582, 63606, 63622, 63636,
            63648, 63660, 63670, 63680, 63692, 65120, 65140, 65154, 65174, 65188, 65208, 65222, 65236, 65242,
            65248, 65316, 65384, 142402, 142446, 142480, 142502, 142524, 142552, 142562, 142572, 142584,
            142592, 142616, 142642, 142652, 142674, 142702, 142722, 142752, 142776, 142820, 142852, 142890,
            142922, 142966, 142998, 143042, 143066, 143102, 143120, 143150, 143174, 143210, 143232, 143266,
            143282, 143330, 143384, 143410, 143444, 143492, 143518, 143544, 143582, 143628, 143664, 143694,
            143718, 143750, 143788, 143826, 143876, 143934, 143982, 144024, 144060, 144104, 144148, 144174,
            144204, 144230, 144250, 144270, 144276, 144282, 144288, 144294, 144300, 144306, 144324, 144344,
            144350, 144356, 144364, 144372, 144392,
            // Ids of the code written for the missing parts of the program.
            2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22,
            // Product activation, its pages and windows (new ids).
            146000, 146010, 146020, 146030, 146040, 146050, 146060, 146070, 146080, 146090, 146100,
            // Scan: error types of an unreadable file and of unreadable music tags.
            146600, 146610,
            // Language texts: key and default ids that Translate hands to ReadLanguageText.
            43896, 43906, 43920, 43930, 43944, 43954, 43982, 43992, 44022, 44032, 44062, 44072, 44090, 44100,
            44116, 44126, 44144, 44154, 44184, 44194, 44206, 44216, 44248, 44258, 44300, 44310, 44340, 44350,
            44384, 44394, 44428, 44438, 44500, 44510, 44600, 44610, 44644, 44654, 44670, 44680, 44704, 44714,
            44738, 44748, 44776, 44786, 44808, 44818, 44844, 44854, 44888, 44898, 44910, 44920, 44940, 44950,
            44968, 44978, 45006, 45016, 45046, 45056, 45086, 45096, 45132, 45142, 45164, 45174, 45198, 45208,
            45232, 45242, 45266, 45276, 45306, 45316, 45354, 45364, 45376, 45386, 45406, 45416, 45460, 45470,
            45496, 45506, 45562, 45572, 45610, 45620, 45666, 45676, 45696, 45706, 45734, 45744, 45760, 45770,
            45798, 45808, 45836, 45846, 45870, 45880, 45904, 45914, 45930, 45940, 45972, 45982, 46010, 46020,
            46064, 46074, 46106, 46116, 46148, 46158, 46192, 46202, 46246, 46256, 46288, 46298, 46330, 46340,
            46372, 46382, 46418, 46428, 46464, 46474, 46512, 46522, 46558, 46568, 46624, 46634, 46656, 46666,
            46686, 46696, 46712, 46722, 46744, 46754, 46778, 46788, 46806, 46816, 46838, 46848, 46880, 46890,
            46914, 46924, 46946, 46956, 47032, 47042, 47150, 47160, 47202, 47212, 47272, 47282, 47306, 47316,
            47350, 47360, 47546, 47556, 47728, 47738, 47762, 47772, 47806, 47816, 47856, 47866, 47912, 47922,
            47960, 47970, 47986, 47996, 48358, 48368, 48480, 48490, 48604, 48614, 48744, 48754, 48776, 48786,
            48802, 48812, 48988, 48998, 49084, 49094, 49192, 49202, 49376, 49386, 49440, 49450, 49506, 49516,
            49566, 49576, 49620, 49630, 49762, 49772, 49816, 49826, 49958, 49968, 50016, 50026, 50164, 50174,
            50220, 50230, 50368, 50378, 50438, 50448, 50598, 50608, 50666, 50676, 50826, 50836, 50974, 50984,
            50996, 51006, 51016, 51026, 51062, 51072, 51236, 51246, 51306, 51316, 51662, 51672, 51732, 51742,
            51782, 51792, 51832, 51842, 51894, 51904,
            144412, 144440, // Licensing runtime: trial record key and IV (new, placeholders)
        };

        // Ids that must agree share the placeholder of the group's first id.
        private static readonly int[][] Shared =
        {
            new[] { 27732, 30242 }, // INI.lpaths.section
            new[] { 27754, 30264 }, // INI.lpaths.key
            new[] { 27782, 30292 }, // INI.SubFolders.section
            new[] { 27804, 30314 }, // INI.SubFolders.key
            new[] { 27828, 30338 }, // INI.fmask.section
            new[] { 27846, 30356 }, // INI.fmask.key
            new[] { 27858, 30400 }, // INI.dt.section
            new[] { 27876, 30418 }, // INI.dt.key
            new[] { 27888, 30436 }, // INI.date1.section
            new[] { 27906, 30454 }, // INI.date1.key
            new[] { 27920, 30468 }, // INI.date2.section
            new[] { 27938, 30486 }, // INI.date2.key
            new[] { 27952, 30500 }, // INI.size1.section
            new[] { 27970, 30518 }, // INI.size1.key
            new[] { 27984, 30532 }, // INI.size2.section
            new[] { 28002, 30550 }, // INI.size2.key
            new[] { 28016, 30564 }, // INI.fs.section
            new[] { 28034, 30582 }, // INI.fs.key
            new[] { 28048, 30602 }, // INI.hidden.section
            new[] { 28066, 30620 }, // INI.hidden.key
            new[] { 28082, 30636 }, // INI.sysfolders.section
            new[] { 28100, 30654 }, // INI.sysfolders.key
            new[] { 28126, 30680 }, // INI.sysfiles.section
            new[] { 28144, 30698 }, // INI.sysfiles.key
            new[] { 28170, 28228, 28286, 28344, 28402, 30724 }, // INI.searchmode.section
            new[] { 28198, 28256, 28314, 28372, 28430, 30752 }, // INI.searchmode.key
            new[] { 28460, 30832 }, // INI.chk_bfn.section
            new[] { 28488, 30860 }, // INI.chk_bfn.key
            new[] { 28500, 30872 }, // INI.txt_bfn.section
            new[] { 28528, 30900 }, // INI.txt_bfn.key
            new[] { 28540, 30920 }, // INI.chk_bExt.section
            new[] { 28568, 30948 }, // INI.chk_bExt.key
            new[] { 28580, 30960 }, // INI.chk_bdt.section
            new[] { 28608, 30988 }, // INI.chk_bdt.key
            new[] { 28620, 31000 }, // INI.chk_sfn.section
            new[] { 28648, 31028 }, // INI.chk_sfn.key
            new[] { 28660, 31040 }, // INI.txt_sfn.section
            new[] { 28688, 31068 }, // INI.txt_sfn.key
            new[] { 28700, 31088 }, // INI.chk_sExt.section
            new[] { 28728, 31116 }, // INI.chk_sExt.key
            new[] { 28740, 31128 }, // INI.chk_sfs.section
            new[] { 28768, 31156 }, // INI.chk_sfs.key
            new[] { 28780, 31168 }, // INI.chk_sdt.section
            new[] { 28808, 31196 }, // INI.chk_sdt.key
            new[] { 28820, 31208 }, // INI.chk_title.section
            new[] { 28848, 31236 }, // INI.chk_title.key
            new[] { 28860, 31248 }, // INI.txt_title.section
            new[] { 28888, 31276 }, // INI.txt_title.key
            new[] { 28900, 31296 }, // INI.chk_artist.section
            new[] { 28928, 31324 }, // INI.chk_artist.key
            new[] { 28940, 31336 }, // INI.txt_artist.section
            new[] { 28968, 31364 }, // INI.txt_artist.key
            new[] { 28980, 31384 }, // INI.chk_album.section
            new[] { 29008, 31412 }, // INI.chk_album.key
            new[] { 29020, 31424 }, // INI.txt_album.section
            new[] { 29048, 31452 }, // INI.txt_album.key
            new[] { 29072, 31472 }, // INI.exclusions.section
            new[] { 29096, 31496 }, // INI.exclusions.key
            new[] { 29120, 31526 }, // INI.protected.section
            new[] { 29144, 31550 }, // INI.protected.key
            new[] { 29166, 29224, 29280, 29334, 31572 }, // INI.lang.section
            new[] { 29186, 29244, 29300, 29354, 31592 }, // INI.lang.key
            new[] { 29392, 31720 }, // INI.preview.section
            new[] { 29410, 31738 }, // INI.preview.key
            new[] { 29428, 31756 }, // INI.AlwaysOnTop.section
            new[] { 29446, 31774 }, // INI.AlwaysOnTop.key
            new[] { 29468, 29510, 29552, 29594, 29636, 31796 }, // INI.sizefmt.section
            new[] { 29486, 29528, 29570, 29612, 29654, 31814 }, // INI.sizefmt.key
            new[] { 31874, 51968 }, // INI.grp_color1.section
            new[] { 31892, 51986 }, // INI.grp_color1.key
            new[] { 31926, 52002 }, // INI.grp_color2.section
            new[] { 31944, 52020 }, // INI.grp_color2.key
            new[] { 27776, 30278 }, // INI.lpaths.storedSep
            new[] { 27768, 30284, 32212, 41630 }, // TXT.newline
            new[] { 29060, 31520 }, // INI.exclusions.fieldSep
            new[] { 29066, 31514 }, // INI.exclusions.recordSep
            new[] { 29114 }, // INI.protected.sep
            new[] { 28218, 30782 }, // INI.searchmode.value.opt_b
            new[] { 28276, 30792 }, // INI.searchmode.value.opt_sfn
            new[] { 28334, 30802 }, // INI.searchmode.value.opt_music
            new[] { 28392, 30812 }, // INI.searchmode.value.opt_matching
            new[] { 28450, 30822 }, // INI.searchmode.value.opt_nondup
            new[] { 30772 }, // INI.searchmode.default
            new[] { 29206, 31630 }, // INI.lang.value.English
            new[] { 29264, 31654 }, // INI.lang.value.French
            new[] { 29320, 31676 }, // INI.lang.value.Dutch
            new[] { 29374, 31696 }, // INI.lang.value.Spanish
            new[] { 31612 }, // INI.lang.default
            new[] { 31844 }, // INI.sizefmt.value.1
            new[] { 31850 }, // INI.sizefmt.value.2
            new[] { 31856 }, // INI.sizefmt.value.3
            new[] { 31862 }, // INI.sizefmt.value.4
            new[] { 31868 }, // INI.sizefmt.value.5
            new[] { 31838 }, // INI.sizefmt.default
            new[] { 30368, 32232 }, // INI.defaults.mask
            new[] { 65120, 6398, 8616 }, // LIC.hash.section
            new[] { 65140, 6418, 8636 }, // LIC.hash.key
            new[] { 65154, 6432, 8650 }, // LIC.refid.section
            new[] { 65174, 6452, 8670 }, // LIC.refid.key
            new[] { 65188, 6466, 8684 }, // LIC.date.section
            new[] { 65208, 6486, 8704 }, // LIC.date.key
            new[] { 65222, 6372, 8590 }, // LIC.hash.prefix
            new[] { 65236, 6386, 8604 }, // LIC.hash.sep1
            new[] { 65242, 6392, 8610 }, // LIC.hash.sep2
            new[] { 65384 }, // LIC.zeroPad
            new[] { 7712 }, // LIC.file.sep
            new[] { 7718, 8466 }, // LIC.file.product
            new[] { 5732, 7962 }, // LIC.buildDate
            new[] { 4406, 4558, 4660 }, // ACT.btnText.activate
            new[] { 4586, 6800 }, // ACT.btnText.email
            new[] { 4612, 7562 }, // ACT.btnText.file
            new[] { 4954 }, // ACT.reply.sep
            new[] { 7422, 7472, 7522, 7538 }, // ACT.mail.linebreak
            new[] { 7554 }, // ACT.mail.crlf
            new[] { 32530, 33374, 33408, 47788 }, // TAB.tResult
            new[] { 30192, 32490, 32510, 47892 }, // TAB.tScanLog
            new[] { 30212, 33392, 47942 }, // TAB.tError
            new[] { 30228, 47842 }, // TAB.tNews
            new[] { 30132, 33426, 33446, 38052, 53278 }, // TAB.tpreview
            new[] { 53254 }, // TAB.tlocations
            new[] { 32388 }, // UI.sizeUnit.KB
            new[] { 32396 }, // UI.sizeUnit.MB
            new[] { 32404 }, // UI.sizeUnit.GB
            new[] { 30184 }, // UI.fsInitial
            new[] { 41666, 32412 }, // EXCL.type.folder
            new[] { 42032, 32446 }, // EXCL.type.ext
            new[] { 41842 }, // EXCL.type.files
            new[] { 41654, 32428 }, // EXCL.folderSuffix
            new[] { 32440 }, // EXCL.folderListSep
            new[] { 32478, 32484 }, // EXCL.fileListSep
            new[] { 32220, 32226 }, // PATH.sep
            new[] { 32376, 32382 }, // MASK.sep
            new[] { 32264, 39604 }, // MASK.music
            new[] { 39492 }, // EXT.dot
            new[] { 42980, 43052 }, // LATE.Index
            new[] { 41638 }, // LATE.Remove
            new[] { 42432 }, // MOVE.copyTag
            new[] { 27708 }, // SHELL.verb
            new[] { 144230, 144250 }, // SOAP.method
            new[] { 63660, 63670 }, // SETTINGS.Run
            new[] { 63680, 63692 }, // SETTINGS.rKey
            new[] { 30070, 31996 }, // FREE.rKeyMagic
            new[] { 29678, 29700 }, // DATA.paths
            new[] { 29722, 29778 }, // DATA.paths2
            new[] { 29834 }, // DATA.settingsFile
            new[] { 43494 }, // LANG.section
            new[] { 2100, 2112, 2118 }, // INI.file.markers
            new[] { 2106, 2124, 2130 }, // INI.file.markers2
            new[] { 1300, 2136 }, // INI.file.eq
            new[] { 37982, 32642, 32846, 39054, 39098 }, // ErrorDb.c1
            new[] { 38004, 32664, 32868, 39120, 39174 }, // ErrorDb.c2
            new[] { 38026, 32706, 32910, 39196, 39244 }, // ErrorDb.c3
            new[] { 37312, 32946 }, // FilesDb.fullpath
            new[] { 37332, 32966, 33124 }, // FilesDb.name
            new[] { 37352, 32986, 33150 }, // FilesDb.ext
            new[] { 37362, 32996, 33056, 33166, 34342 }, // FilesDb.size
            new[] { 37374, 33008, 33184 }, // FilesDb.date
            new[] { 37486, 33028 }, // FilesDb.cleanName
            new[] { 37640, 38072, 38086, 42120, 42234, 42444, 42480, 42494, 42610, 42746, 42832, 43038, 43110, 43212, 43314, 55426, 55562, 55648, 55896, 56032, 56116, 56350, 56480, 56558, 56790, 56920, 56996, 57242, 57376, 57460, 57704, 57838, 57920 }, // DupesDb.mark
            new[] { 39262 }, // DupesDb.markFilter
            new[] { 37724, 38360, 42088, 42104, 42218, 42546, 42648, 43454, 55362, 55464, 55834, 55934, 56294, 56388, 56736, 56828, 57180, 57280, 57644, 57742 }, // DupesDb.group
            new[] { 42064 }, // DupesDb.groupSort
            new[] { 42134, 42248 }, // DupesDb.groupFilter
            new[] { 37702, 38206, 38258, 38308, 42686, 55502, 55972 }, // DupesDb.date
            new[] { 37958, 39030, 39286, 42624, 42760, 42846, 55440, 55576, 55662, 55910, 56046, 56130, 56364, 56418, 56494, 56572, 56804, 56858, 56934, 57010, 57256, 57390, 57474, 57718, 57852, 57934 }, // DupesDb.size
            new[] { 42458, 42724, 43016, 43088, 43190, 43292, 55540, 56010, 56458, 56898, 57354, 57816 }, // DupesDb.type
            new[] { 42994, 43066, 43168, 43270 }, // DupesDb.rowIndex
            new[] { 43124, 43146, 43226, 43248 }, // DupesDb.folder
            new[] { 57316, 57778 }, // DupesDb.nameForLen
            new[] { 37844, 38386, 38886, 38912, 38938 }, // DupesDb.similarity
            new[] { 37740, 38480, 38678, 38782 }, // DupesDb.tag1
            new[] { 37756, 38510, 38694, 38798 }, // DupesDb.tag2
            new[] { 37774, 38544, 38712, 38816 }, // DupesDb.tag3
            new[] { 37790, 38574, 38728, 38832 }, // DupesDb.tag4
            new[] { 37806, 38604, 38744, 38848 }, // DupesDb.tag5
            new[] { 37824, 38638, 38762, 38866 }, // DupesDb.tag6
            new[] { 37654, 38100 }, // DupesDb.c2
            new[] { 37676, 38144 }, // DupesDb.c3
            new[] { 37688, 38166, 38192 }, // DupesDb.c4
            new[] { 38436 }, // DupesDb.shownPath
            new[] { 42152, 42266 }, // Warning.grid.tag
            new[] { 42174, 42288 }, // Warning.grid.col1
            new[] { 42196, 42310 }, // Warning.grid.col2
            new[] { 42508, 42664 }, // dt.mMarkAllDupes.value
            new[] { 42530, 42594, 42708, 42816 }, // dt.mMarkAllDupes.index
            new[] { 42562, 42784 }, // dt.mMarkAllDupes.sort
            new[] { 55324, 55480 }, // dt.MarkOlder.value
            new[] { 55346, 55410, 55524, 55632 }, // dt.MarkOlder.index
            new[] { 55378, 55600 }, // dt.MarkOlder.sort
            new[] { 55796, 55950 }, // dt.MarkNewer.value
            new[] { 55818, 55880, 55994, 56100 }, // dt.MarkNewer.index
            new[] { 55850, 56070 }, // dt.MarkNewer.sort
            new[] { 56264, 56404 }, // dt.MarkSmaller.value
            new[] { 56278, 56334, 56442, 56542 }, // dt.MarkSmaller.index
            new[] { 56310, 56518 }, // dt.MarkSmaller.sort
            new[] { 56706, 56844 }, // dt.MarkBigger.value
            new[] { 56720, 56774, 56882, 56980 }, // dt.MarkBigger.index
            new[] { 56752, 56958 }, // dt.MarkBigger.sort
            new[] { 57144, 57296 }, // dt.MarkShortest.value
            new[] { 57164, 57226, 57338, 57444 }, // dt.MarkShortest.index
            new[] { 57196, 57414 }, // dt.MarkShortest.sort
            new[] { 57608, 57758 }, // dt.MarkLongest.value
            new[] { 57628, 57688, 57800, 57904 }, // dt.MarkLongest.index
            new[] { 57660, 57876 }, // dt.MarkLongest.sort
            new[] { 63274 }, // RES.63274
            new[] { 63288 }, // RES.63288
            new[] { 63304 }, // RES.63304
            new[] { 63320 }, // RES.63320
            new[] { 63342 }, // RES.63342
            new[] { 63358 }, // RES.63358
            new[] { 63370 }, // RES.63370
            new[] { 63386 }, // RES.63386
            new[] { 63408 }, // RES.63408
            new[] { 63428 }, // RES.63428
            new[] { 63450 }, // RES.63450
            new[] { 63462 }, // RES.63462
            new[] { 63472 }, // RES.63472
            new[] { 63484 }, // RES.63484
            new[] { 63504 }, // RES.63504
            new[] { 63516 }, // RES.63516
            new[] { 63532 }, // RES.63532
            new[] { 63544 }, // RES.63544
            new[] { 63558 }, // RES.63558
            new[] { 63582 }, // RES.63582
            new[] { 63606 }, // RES.63606
            new[] { 63622 }, // RES.63622
            new[] { 63636 }, // RES.63636
            new[] { 63648 }, // RES.63648
            new[] { 63242 }, // RES.baseName
            new[] { 38122 }, // EXPORT.fileNameHeader
            new[] { 2940 }, // RES.formKey
        };

        // Values fixed by visible code, a .NET API or a file format.
        private static readonly Dictionary<int, string> Fixed = new Dictionary<int, string>
        {
            // IniFile: the INI format's section markers and key/value separator.
            { 1300, "=" }, { 2136, "=" },
            { 2100, "[" }, { 2112, "[" }, { 2118, "[" },
            { 2106, "]" }, { 2124, "]" }, { 2130, "]" },

            // Licensing runtime (src/Licensing).
            // SOAP method name: the SoapDocumentMethod of ActivationService.Activate names "Activate".
            { 144230, "Activate" }, { 144250, "Activate" },
            // Element names of the RSAKeyValue XML key format, read into the fields of the same names.
            { 144306, "Modulus" }, { 144324, "Exponent" }, { 144344, "P" }, { 144350, "Q" },
            { 144356, "DP" }, { 144364, "DQ" }, { 144372, "InverseQ" }, { 144392, "D" },

            // Product activation and its windows (src/ProductActivation, frmActivate, frmActEmail, AboutFrm).
            // WMI query of Activation.GetMachineKey: the class and property names are WMI's.
            { 146020, "SELECT UUID FROM Win32_ComputerSystemProduct" },
            // The e-mail request's line marker is replaced by a line break (frmActivate.cs:620).
            { 7554, "\r\n" },
            // File dialog filters (frmActEmail's save, frmActivate's licence file): .NET fixes their form,
            // "label|pattern"; both parts are the id's own placeholder.
            { 3622, "S3622|S3622" }, { 7610, "S7610|S7610" },

            // Scan, search modes and results.

            // Marking and actions on marked files.

            // Export, sessions and the update check.

            // Start, settings and the main window's menus.

            // Main window, its tables and the other windows.
            // Tab page Names from the designer (MELRANEX/frmMain.Designer.cs), shown, hidden, selected and looked up by name.
            { 32530, "tResult" }, { 33374, "tResult" }, { 33408, "tResult" }, { 47788, "tResult" },
            { 30192, "tScanLog" }, { 32490, "tScanLog" }, { 32510, "tScanLog" }, { 47892, "tScanLog" },
            { 30212, "tError" }, { 33392, "tError" }, { 47942, "tError" },
            { 30228, "tNews" }, { 47842, "tNews" },
            { 30132, "tpreview" }, { 33426, "tpreview" }, { 33446, "tpreview" }, { 38052, "tpreview" }, { 53278, "tpreview" },
            { 53254, "tlocations" },
            // My.Settings property names read through the settings indexer (Settings.Designer.cs).
            { 63660, "Run" }, { 63670, "Run" }, { 63680, "rKey" }, { 63692, "rKey" },
            // Late-bound members: DataGridViewRow.Index, ListViewItem.Remove().
            { 42980, "Index" }, { 43052, "Index" }, { 41638, "Remove" },
            // SHELLEXECUTEINFO.lpVerb of the file Properties dialog.
            { 27708, "properties" },
            // frmMove compares its Tag with the literal "COPY" (frmMove.Designer.cs:528).
            { 42432, "COPY" },
            // Multi-line TextBox line break: txt_lpaths is saved/restored, split by tScan and appended to with it
            // (AddPath appends "\r\n" too).
            { 27768, "\r\n" }, { 30284, "\r\n" }, { 32212, "\r\n" }, { 41630, "\r\n" },
            // Protected folders: frmMain_Load splits the stored list on the char '|'.
            { 29114, "|" },
            // File masks: the designer's mask items are '|'-separated; its first item and initial text is "*.*",
            // the default of the mask setting and of an empty mask box; the music mask is the designer's audio item.
            { 32376, "|" }, { 32382, "|" }, { 30368, "*.*" }, { 32232, "*.*" },
            { 32264, "*.mp3|*.wav|*.wma|*.aac|*.aif|*.ogg|*.ac3|*.mid|*.flac" },
            { 39604, "*.mp3|*.wav|*.wma|*.aac|*.aif|*.ogg|*.ac3|*.mid|*.flac" },
            // cmb_fs.Text is compared with the designer's items "KB", "MB", "GB".
            { 32388, "KB" }, { 32396, "MB" }, { 32404, "GB" },
            // Path separator after a folder in tScan's parent/child check: the platform's, as the paths given use it.
            { 32220, Path.DirectorySeparatorChar.ToString() }, { 32226, Path.DirectorySeparatorChar.ToString() },
            // Path separator before the names joined to ApplicationData and StartupPath (MONO_IOMAP=all maps it);
            // the settings file lies in the folders made for it.
            { 29678, "\\S29678" }, { 29700, "\\S29678" }, { 29722, "\\S29678\\S29722" }, { 29778, "\\S29678\\S29722" },
            { 29834, "\\S29678\\S29722\\S29834" },
            { 43520, "\\S43520" }, { 43568, "\\S43568" }, { 43614, "\\S43614" }, { 43658, "\\S43658" },
            // GetExt cuts the extension after the last ".".
            { 39492, "." },
            // Translate compares the language id with Conversions.ToString(1..4): English, French, Dutch, Spanish.
            { 31648, "1" }, { 43470, "1" }, { 31670, "2" }, { 43476, "2" }, { 31690, "3" }, { 43482, "3" }, { 31714, "4" }, { 43488, "4" },
            // Size format: the save writes Conversions.ToString(1..5); the default is the designer's checked m_Automatic.
            { 31844, "1" }, { 31850, "2" }, { 31856, "3" }, { 31862, "4" }, { 31868, "5" }, { 31838, "1" },
            // Defaults of settings on a fresh start: the designer checks opt_b and mEnglish, so those saved values;
            // combo indexes parsed by Conversions.ToInteger; the NumericUpDowns' designer Value 95; ARGB colours
            // parsed by Conversions.ToInteger (white and the Lavender NewRefreshColors starts from).
            { 30772, "S28218" }, { 31612, "S29206" }, { 30430, "0" }, { 30596, "0" },
            { 30912, "95" }, { 31080, "95" }, { 31288, "95" }, { 31376, "95" }, { 31464, "95" },
            { 31908, "-1" }, { 31960, "-1644806" },
            // FilesDb columns that MELRANEX/frmMain.Matching.cs reads by literal name; the first three tag columns are the
            // literal "title", "artist", "album".
            { 37312, "fullpath" }, { 32946, "fullpath" },
            { 37352, "Ext" }, { 32986, "Ext" }, { 33150, "Ext" },
            { 37362, "FileSize" }, { 32996, "FileSize" }, { 33056, "FileSize" }, { 33166, "FileSize" }, { 34342, "FileSize" },
            { 37374, "DateTime" }, { 33008, "DateTime" }, { 33184, "DateTime" },
            { 37394, "title" }, { 37410, "artist" }, { 37424, "album" },
            // FilesDb.Select sort pieces: ",<column>" after a first key, "," between keys; music mode by title,
            // non-duplicates by size (S37332 is the name column).
            { 33068, ",S37332" }, { 33090, ",Ext" }, { 33102, ",DateTime" },
            { 33144, "," }, { 33160, "," }, { 33178, "," }, { 33204, "title" }, { 33250, "FileSize" },
            // DupesDb check column: MELRANEX/frmMain.GridAndControls.cs reads it as "Mark" (the grid's column takes the same name);
            // CalcMarked selects the marked rows with "<mark>=True".
            { 37640, "Mark" }, { 38072, "Mark" }, { 38086, "Mark" }, { 42120, "Mark" }, { 42234, "Mark" }, { 42444, "Mark" },
            { 42480, "Mark" }, { 42494, "Mark" }, { 42610, "Mark" }, { 42746, "Mark" }, { 42832, "Mark" }, { 43038, "Mark" },
            { 43110, "Mark" }, { 43212, "Mark" }, { 43314, "Mark" }, { 55426, "Mark" }, { 55562, "Mark" }, { 55648, "Mark" },
            { 55896, "Mark" }, { 56032, "Mark" }, { 56116, "Mark" }, { 56350, "Mark" }, { 56480, "Mark" }, { 56558, "Mark" },
            { 56790, "Mark" }, { 56920, "Mark" }, { 56996, "Mark" }, { 57242, "Mark" }, { 57376, "Mark" }, { 57460, "Mark" },
            { 57704, "Mark" }, { 57838, "Mark" }, { 57920, "Mark" },
            { 39262, "Mark=True" },
            // DupesDb columns c14..c17 (ResetCounters) take the roles their readers need: folder (String),
            // full path (String, the wide shown column), status (Int32, literal "Type" in MELRANEX/frmMain.GridAndControls.cs)
            // and DupesDb row index (Int32, grid literal "dgv_0"); AssignNames hides folder, status and index.
            { 37870, "S43124" }, { 38964, "S43124" },
            { 37892, "S38436" },
            { 37914, "Type" }, { 38986, "Type" }, { 42458, "Type" }, { 42724, "Type" }, { 43016, "Type" }, { 43088, "Type" },
            { 43190, "Type" }, { 43292, "Type" }, { 55540, "Type" }, { 56010, "Type" }, { 56458, "Type" }, { 56898, "Type" },
            { 57354, "Type" }, { 57816, "Type" },
            { 37936, "dgv_0" }, { 39008, "dgv_0" }, { 42994, "dgv_0" }, { 43066, "dgv_0" }, { 43168, "dgv_0" }, { 43270, "dgv_0" },
            // frmWarning rows: Tag the DupesDb row index, then file name and full path (DupesDb columns; S37654 is
            // the file-name column, headed 38122). Shortest/longest marking measures the file-name column.
            { 42152, "dgv_0" }, { 42266, "dgv_0" }, { 42174, "S37654" }, { 42288, "S37654" }, { 42196, "S38436" }, { 42310, "S38436" },
            { 57316, "S37654" }, { 57778, "S37654" },
            // FrmExport makes file:/// links of the column whose HeaderText equals the literal "FileName".
            { 38122, "FileName" },
            // DupesDb sort "<group> ASC" and filter "<group>=" + number (S37724 is the group column).
            { 42064, "S37724 ASC" }, { 42134, "S37724=" }, { 42248, "S37724=" },
            // Marking tables: "<value column> ASC|DESC", the first row is kept: older/smaller/shortest marked keep the
            // newest/biggest/longest (DESC), the others keep the oldest/smallest/shortest (ASC); all-duplicates keeps the oldest.
            { 42562, "S42508 ASC" }, { 42784, "S42508 ASC" },
            { 55378, "S55324 DESC" }, { 55600, "S55324 DESC" }, { 55850, "S55796 ASC" }, { 56070, "S55796 ASC" },
            { 56310, "S56264 DESC" }, { 56518, "S56264 DESC" }, { 56752, "S56706 ASC" }, { 56958, "S56706 ASC" },
            { 57196, "S57144 DESC" }, { 57414, "S57144 DESC" }, { 57660, "S57608 ASC" }, { 57876, "S57608 ASC" },

        };

        private static readonly Dictionary<int, bool> Flags = new Dictionary<int, bool>
        {
            { 280, true }, { 284, true }, { 288, true }, { 300, true }, { 308, true }, { 312, true }, { 336, true }, // CheckFlag
            { 348, true }, // GetFlag
            { 144, true }, { 148, true }, { 152, true }, // iJGjEcc1W
            { 132, false }, { 292, false }, { 296, false }, { 304, false }, { 316, false }, { 320, false }, // CheckFlag
            { 344, false }, { 352, false }, // GetFlag
            { 156, false }, { 160, false }, { 340, false }, // iJGjEcc1W
        };

        private static readonly Dictionary<int, string> Values = Build();

        private static Dictionary<int, string> Build()
        {
            Dictionary<int, string> values = new Dictionary<int, string>();
            foreach (int id in Ids)
            {
                values[id] = "S" + id;
            }
            foreach (int[] group in Shared)
            {
                foreach (int id in group)
                {
                    values[id] = "S" + group[0];
                }
            }
            foreach (KeyValuePair<int, string> pair in Fixed)
            {
                values[pair.Key] = pair.Value;
            }
            return values;
        }

        public static string re(int id) => Lookup(id);

        public static string Get(int id) => Lookup(id);

        public static string GetString(int id) => Lookup(id);

        public static bool CheckFlag(int id) => Flag(id);

        public static bool GetFlag(int id) => Flag(id);

        public static bool iJGjEcc1W(int id) => Flag(id);

        // The assembly's file path, "" when it has none.
        public static string sBuVHrlQr(Assembly assembly) => assembly.Location ?? "";

        private static string Lookup(int id)
        {
            string value;
            if (!Values.TryGetValue(id, out value))
            {
                throw new KeyNotFoundException("StringTable has no string id " + id);
            }
            return value;
        }

        private static bool Flag(int id)
        {
            bool value;
            if (!Flags.TryGetValue(id, out value))
            {
                throw new KeyNotFoundException("StringTable has no flag id " + id);
            }
            return value;
        }
    }
}
