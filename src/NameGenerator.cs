/*
 * Returns random picks from fixed lists of male first names, female first names, surnames, saloon
 * names and town names. Each method allocates a fresh local string array on every call, draws an
 * index from the array length with UnityEngine.Random, fills the slots with string literals and
 * returns the entry at that index. Nothing is kept between calls, and the result depends only on
 * Unity's shared random state. A name stored in several slots is proportionally more likely than
 * one stored once. Only the male list leaves slots unassigned, and only that method redraws until
 * it reaches a filled slot.
 */
using UnityEngine;

/// <summary>
/// Holds no fields, so calls share no data except UnityEngine.Random's global state. Seeding that
/// state with Random.InitState makes the sequence of picks repeatable.
/// </summary>
public static class NameGenerator
{
    /// <summary>
    /// Picks one male first name. The array has 421 slots, but the assignments skip indices 272 to
    /// 279 and leave eight null entries. The first draw can therefore land on an empty slot, and
    /// the loop after the list handles that before anything is returned.
    /// </summary>
    public static string MaleNames()
    {
        // The size sets both the draw range and the valid indices. The highest index assigned
        // below is 420, so a name added past it needs this size raised first, or its assignment
        // throws IndexOutOfRangeException.
        string[] names = new string[421];

        // The draw needs only the array length, so the index can be chosen before any slot is
        // filled. The retry loop at the end reuses this same variable.
        int rndIndex = Random.Range(0, names.Length - 1);

        // Add names to array
        names[0] = "Robert";
        // Tobias is also stored at slot 38, which gives it double weight in the draw.
        names[1] = "Tobias";
        names[2] = "Keith";
        names[3] = "Johnathan";
        // Ebeneezer repeats at slot 76, so it has two chances on every draw.
        names[4] = "Ebeneezer";
        names[5] = "Bossco";
        names[6] = "Dink";
        names[7] = "Milo";
        names[8] = "Henny";
        names[9] = "Trajan";
        names[10] = "Augustian";
        names[11] = "Maxim";
        names[12] = "Springfield";
        // Otto repeats at slot 156, doubling its chance of being picked.
        names[13] = "Otto";
        names[14] = "Silas";
        names[15] = "Rasper";
        names[16] = "Frederick";
        names[17] = "Felix";
        // Donald repeats at slot 158, doubling its chance of being picked.
        names[18] = "Donald";
        names[19] = "Danko";
        names[20] = "Barry";
        // Scott repeats at slot 354, doubling its chance of being picked.
        names[21] = "Scott";
        names[22] = "Max";
        names[23] = "Drake";
        names[24] = "Lenny";
        names[25] = "Lemmy";
        names[26] = "Marl";
        // Edwin is stored here and again at slots 151 and 345, so it is three times as likely as a
        // single entry.
        names[27] = "Edwin";
        names[28] = "Jasper";
        names[29] = "Toll";
        names[30] = "Kevin";
        names[31] = "Hog";
        names[32] = "Horse";
        names[33] = "Skitters";
        names[34] = "Richmond";
        names[35] = "Puddles";
        names[36] = "Nedd";
        // Franklin appears three times, here and at slots 129 and 376, which gives it triple
        // weight.
        names[37] = "Franklin";
        names[38] = "Tobias";
        // Teddy is stored at slots 39, 53 and 256. Ted on the next line is a different string and
        // is weighted separately.
        names[39] = "Teddy";
        names[40] = "Ted";
        // Horace repeats at slot 58, doubling its chance of being picked.
        names[41] = "Horace";
        names[42] = "Wolf";
        names[43] = "Bravo";
        names[44] = "Roberto";
        names[45] = "Severus";
        names[46] = "Johnson";
        names[47] = "Slavic";
        names[48] = "Hildefons";
        names[49] = "Blinker";
        names[50] = "Monty";
        names[51] = "Blanks";
        names[52] = "Olaf";
        names[53] = "Teddy";
        names[54] = "Nigel";
        names[55] = "Maximilian";
        names[56] = "Obadiah";
        names[57] = "Lonny";
        names[58] = "Horace";
        names[59] = "Plato";
        names[60] = "Cleveland";
        names[61] = "Archie";
        names[62] = "Grover";
        names[63] = "Gecko";
        names[64] = "Leroy";
        names[65] = "Titus";
        names[66] = "Sammy";
        names[67] = "Mercury";
        names[68] = "Mack";
        names[69] = "Percy";
        names[70] = "Pablo";
        names[71] = "Miles";
        names[72] = "Villanueva";
        names[73] = "Phillip";
        names[74] = "Billy";
        names[75] = "Sleazy";
        names[76] = "Ebeneezer";
        names[77] = "Veremundo";
        names[78] = "Molson";
        names[79] = "Frank";
        names[80] = "Vern";
        names[81] = "Boone";
        names[82] = "Timothy";
        names[83] = "Badger";
        names[84] = "Ike";
        names[85] = "Greek";
        names[86] = "Reuben";
        names[87] = "Rizzo";
        names[88] = "Virgil";
        names[89] = "Ogden";
        names[90] = "Oscar";
        names[91] = "Herman";
        names[92] = "Saul";
        names[93] = "Ferdinand";
        names[94] = "Garfield";
        names[95] = "Rodney";
        names[96] = "Pelt";
        names[97] = "Sherman";
        names[98] = "Toast";
        names[99] = "Wilber";
        names[100] = "Stink";
        names[101] = "Xanthus";
        names[102] = "Thirsty";
        names[103] = "Gopher";
        names[104] = "Torquemada";
        names[105] = "Sixtus";
        names[106] = "Hadrian";
        names[107] = "Tricky";
        names[108] = "Douglas";
        names[109] = "Fingers";
        names[110] = "Denny";
        names[111] = "Reginald";
        names[112] = "Tooth";
        names[113] = "Slade";
        names[114] = "Newton";
        names[115] = "Brock";
        names[116] = "Grin";
        names[117] = "Smiles";
        names[118] = "Digger";
        names[119] = "Prescott";
        names[120] = "Townley";
        names[121] = "Lackey";
        names[122] = "Warfield";
        names[123] = "Price";
        names[124] = "Fish";
        names[125] = "Spider";
        names[126] = "Red";
        names[127] = "Dank";
        names[128] = "Alberto";
        names[129] = "Franklin";
        // Peter is stored here and at slots 189 and 264. Pete at slot 265 is a separate string
        // with its own single weight.
        names[130] = "Peter";
        names[131] = "Clamp";
        names[132] = "Clovis";
        names[133] = "Skeeter";
        names[134] = "Slate";
        names[135] = "Dung";
        names[136] = "Ludwig";
        names[137] = "Murphy";
        names[138] = "Wilson";
        names[139] = "Beethoven";
        names[140] = "Wolfgang";
        names[141] = "Gustav";
        names[142] = "Giuseppe";
        names[143] = "Hector";
        names[144] = "Horacio";
        names[145] = "Johann";
        names[146] = "Edgar";
        names[147] = "Aristotle";
        names[148] = "Gregor";
        names[149] = "Fang";
        names[150] = "Amsterdam";
        names[151] = "Edwin";
        names[152] = "Pierre";
        names[153] = "Dmitri";
        // Linus repeats at slot 205, doubling its chance of being picked.
        names[154] = "Linus";
        names[155] = "Lionel";
        names[156] = "Otto";
        names[157] = "Scotland";
        names[158] = "Donald";
        names[159] = "Willy";
        names[160] = "Ruppert";
        names[161] = "Lars";
        names[162] = "Diego";
        names[163] = "Norman";
        names[164] = "Hopper";
        // Mark repeats at slot 190, doubling its chance of being picked.
        names[165] = "Mark";
        names[166] = "Abbott";
        names[167] = "Costello";
        names[168] = "Milton";
        names[169] = "Rodolfo";
        names[170] = "Dante";
        names[171] = "Whiskey";
        names[172] = "Bass";
        names[173] = "Reeves";
        names[174] = "Saturn";
        names[175] = "Smitty";
        names[176] = "Smythe";
        names[177] = "Francis";
        names[178] = "Bird";
        names[179] = "Dirty";
        names[180] = "Jupiter";
        names[181] = "Texas";
        names[182] = "Hades";
        names[183] = "Comanche";
        names[184] = "Clanton";
        names[185] = "Agua";
        names[186] = "Thomas";
        names[187] = "David";
        names[188] = "Daniel";
        names[189] = "Peter";
        names[190] = "Mark";
        names[191] = "Turtle";
        names[192] = "Dodge";
        names[193] = "William";
        names[194] = "Sand";
        names[195] = "Skunk";
        names[196] = "Abraham";
        names[197] = "Alonzo";
        names[198] = "Harvey";
        names[199] = "Stoudenmire";
        names[200] = "Ezra";
        names[201] = "Buckskin";
        names[202] = "Pickett";
        names[203] = "Duane";
        names[204] = "Floss";
        names[205] = "Linus";
        names[206] = "Robert";
        names[207] = "Ringo";
        names[208] = "Dendo";
        names[209] = "Oliver";
        names[210] = "Commodore";
        names[211] = "Vermillion";
        names[212] = "Longley";
        names[213] = "Jedediah";
        names[214] = "Jake";
        names[215] = "Randy";
        names[216] = "Dwight";
        names[217] = "Orlando";
        names[218] = "Fernando";
        names[219] = "Clarence";
        // Bob repeats at slot 248, doubling its chance of being picked.
        names[220] = "Bob";
        names[221] = "Tripp";
        names[222] = "Pants";
        names[223] = "Chokes";
        names[224] = "Moses";
        names[225] = "Finley";
        names[226] = "Diocletian";
        names[227] = "Lincoln";
        names[228] = "Rickshaw";
        names[229] = "Blackburn";
        names[230] = "Louis";
        names[231] = "Louise";
        names[232] = "Patrick";
        names[233] = "Patrice";
        names[234] = "Gordon";
        names[235] = "Grady";
        names[236] = "Hudson";
        names[237] = "Curley";
        names[238] = "Ditt";
        names[239] = "Baxter";
        names[240] = "Juan";
        names[241] = "Gallagher";
        names[242] = "Malarkey";
        names[243] = "Priest";
        names[244] = "Goose";
        names[245] = "Pettingill";
        names[246] = "Coffee";
        names[247] = "Shay";
        names[248] = "Bob";
        names[249] = "Dudley";
        names[250] = "Ruhl";
        names[251] = "Mahaney";
        names[252] = "Leonidas";
        names[253] = "Leslie";
        names[254] = "Kleinschmidt";
        names[255] = "Rags";
        names[256] = "Teddy";
        names[257] = "Woody";
        names[258] = "Griffin";
        names[259] = "Mick";
        names[260] = "Butch";
        names[261] = "Orhan";
        names[262] = "Cyrus";
        names[263] = "Bayezid";
        names[264] = "Peter";
        names[265] = "Pete";
        names[266] = "Bunker";
        names[267] = "Fisher";
        names[268] = "Rooney";
        names[269] = "Snyder";
        names[270] = "Salvatore";
        names[271] = "Frenchy";
        // Indices jump from 271 to 280 here, so slots 272 through 279 keep the default null of a
        // new string array. These are the only gaps in this list, and the redraw loop below
        // depends on the null check to pass over them.
        names[280] = "Raymond";
        names[281] = "Seymour";
        names[282] = "Sullivan";
        names[283] = "Swann";
        names[284] = "Judson";
        names[285] = "McCleester";
        names[286] = "Hitchcock";
        names[287] = "McGlory";
        names[288] = "Salter";
        names[289] = "Humphreys";
        names[290] = "Marcus";
        names[291] = "Hussan";
        names[292] = "Yong";
        names[293] = "Carl";
        names[294] = "Swifty";
        names[295] = "Lefty";
        names[296] = "Rascal";
        names[297] = "Othello";
        names[298] = "Isaiah";
        names[299] = "Romeo";
        names[300] = "Karl";
        names[301] = "Herbert";
        names[302] = "Buck";
        names[303] = "Borscht";
        names[304] = "Righty";
        names[305] = "Samuel";
        names[306] = "Rooster";
        names[307] = "Muck";
        names[308] = "Starlin";
        names[309] = "Stan";
        names[310] = "Waterfield";
        names[311] = "Buddy";
        names[312] = "Rowdy";
        names[313] = "Baker";
        names[314] = "Lomax";
        names[315] = "Doyle";
        names[316] = "Corn";
        names[317] = "Meat";
        names[318] = "Shade";
        names[319] = "Bobby";
        names[320] = "O'Grady";
        names[321] = "Gibbon";
        names[322] = "Sebastian";
        names[323] = "Ahmed";
        names[324] = "Ronald";
        names[325] = "Ramez";
        names[326] = "Ramesses";
        names[327] = "Horus";
        names[328] = "Mentuhotep";
        names[329] = "Orson";
        names[330] = "Marty";
        names[331] = "Vincent";
        names[332] = "Valentine";
        // Martin repeats at slot 385, doubling its chance of being picked.
        names[333] = "Martin";
        names[334] = "Cambyses";
        names[335] = "Xerxes";
        names[336] = "Nerves";
        names[337] = "Artaxerxes";
        names[338] = "Porthos";
        names[339] = "Gerard";
        names[340] = "Ptolemy";
        names[341] = "Herodotus";
        names[342] = "Napoleon";
        names[343] = "Memphis";
        names[344] = "Redenbacher";
        names[345] = "Edwin";
        names[346] = "Shifty";
        names[347] = "Windy";
        names[348] = "Jack";
        names[349] = "Belmont";
        names[350] = "Simon";
        names[351] = "Sixto";
        names[352] = "Franco";
        names[353] = "Wander";
        names[354] = "Scott";
        names[355] = "Tucker";
        names[356] = "Janky";
        names[357] = "Victor";
        names[358] = "Rico";
        names[359] = "Rocco";
        names[360] = "Weston";
        names[361] = "Jock";
        names[362] = "Donahue";
        names[363] = "Purnell";
        names[364] = "Joshua";
        names[365] = "Tito";
        names[366] = "Kissel";
        names[367] = "Mason";
        names[368] = "Rummy";
        names[369] = "Leon";
        names[370] = "Gumbo";
        names[371] = "Roger";
        names[372] = "Garth";
        names[373] = "Clay";
        names[374] = "Crowe";
        names[375] = "Dirk";
        names[376] = "Franklin";
        names[377] = "Cassius";
        names[378] = "McDougall";
        names[379] = "Kyte";
        names[380] = "Chester";
        names[381] = "Lewis";
        names[382] = "Arthur";
        names[383] = "Homer";
        names[384] = "Walter";
        names[385] = "Martin";
        names[386] = "Stanley";
        names[387] = "Wilbur";
        names[388] = "Alvin";
        names[389] = "Marvin";
        names[390] = "Clinton";
        names[391] = "Colt";
        names[392] = "Coffin";
        names[393] = "Broadbent";
        names[394] = "Finnigan";
        names[395] = "Clapper";
        names[396] = "Cotton";
        names[397] = "Busher";
        names[398] = "Hooley";
        names[399] = "Wiseman";
        names[400] = "Mantha";
        names[401] = "Horvath";
        names[402] = "Waingro";
        names[403] = "Xander";
        names[404] = "McCauley";
        names[405] = "Lucky";
        names[406] = "Luciene";
        names[407] = "Dandy";
        // Bambino repeats at slot 419, doubling its chance of being picked.
        names[408] = "Bambino";
        names[409] = "Drexel";
        names[410] = "Dresden";
        names[411] = "Stander";
        names[412] = "Gaston";
        names[413] = "Ajax";
        names[414] = "Copper";
        names[415] = "Kahlo";
        names[416] = "Moss";
        names[417] = "Wickley";
        names[418] = "Woodrow";
        names[419] = "Bambino";
        names[420] = "Pope";

        // Unassigned slots are skipped by drawing again until the slot holds a name.
        while (names[rndIndex] == null)
        {
            // Each redraw is independent and can land on an empty slot again. With eight slots
            // empty, a first draw misses only about once in 52 calls, so the loop seldom runs more
            // than once.
            rndIndex = Random.Range(0, names.Length - 1);
        }
        // Reached only after the loop has found a filled slot, so this method never returns null.
        return names[rndIndex];
    }

    /// <summary>
    /// Picks one female first name from 202 slots. Indices 0 through 201 are all assigned, so there
    /// is no null check here. Removing or skipping an assignment would let this method return null.
    /// </summary>
    public static string FemaleNames()
    {
        // Must match the assignments below. Index 201 is the last one written, so a new name needs
        // this size raised to keep its index valid.
        string[] names = new string[202];

        // Drawn before the slots are filled, from the same global random state as the other
        // methods.
        int rndIndex = Random.Range(0, names.Length - 1);

        // Add names to array
        names[0] = "Lucy";
        names[1] = "Betty";
        // Sally repeats at slot 112, so it is twice as likely as a name stored once.
        names[2] = "Sally";
        names[3] = "Kamala";
        names[4] = "Gladys";
        names[5] = "Barb";
        // Doris repeats at slot 101, doubling its chance of being picked.
        names[6] = "Doris";
        names[7] = "Alice";
        // Henny is also at slot 8 of the male list, so either method can return it.
        names[8] = "Henny";
        names[9] = "Beatrice";
        names[10] = "Blythe";
        names[11] = "Betsy";
        names[12] = "Celia";
        names[13] = "Chloe";
        names[14] = "Colleen";
        names[15] = "Daisy";
        names[16] = "Dorothy";
        names[17] = "Dinah";
        names[18] = "Dixie";
        names[19] = "Ella";
        names[20] = "Ellie";
        names[21] = "Emma";
        names[22] = "Etta";
        // Gretta is stored three times, here and at slots 30 and 116, which gives it triple
        // weight.
        names[23] = "Gretta";
        names[24] = "Olga";
        names[25] = "Eva";
        names[26] = "Fay";
        // Mary repeats at slot 180, doubling its chance of being picked.
        names[27] = "Mary";
        names[28] = "Flora";
        // Nancy repeats at slot 89, doubling its chance of being picked.
        names[29] = "Nancy";
        names[30] = "Gretta";
        names[31] = "Irene";
        names[32] = "Jane";
        names[33] = "Jewel";
        names[34] = "Candy";
        // June repeats at slot 135, doubling its chance of being picked.
        names[35] = "June";
        names[36] = "Layla";
        names[37] = "Ilene";
        names[38] = "Maggie";
        names[39] = "Martha";
        // Tabitha repeats at slot 98, doubling its chance of being picked.
        names[40] = "Tabitha";
        names[41] = "Amy";
        names[42] = "Margaret";
        names[43] = "Mamie";
        names[44] = "Marion";
        names[45] = "Marjorie";
        names[46] = "Matilda";
        names[47] = "Mavis";
        names[48] = "Myra";
        names[49] = "Nellie";
        names[50] = "Noreen";
        names[51] = "Nora";
        names[52] = "Opal";
        names[53] = "Silvia";
        // Polly repeats at slot 153, doubling its chance of being picked.
        names[54] = "Polly";
        names[55] = "Priscilla";
        names[56] = "Sheba";
        names[57] = "Cleopatra";
        names[58] = "Berenice";
        names[59] = "Hatshepsut";
        names[60] = "Fawzia";
        names[61] = "Arsinoe";
        names[62] = "Miriam";
        names[63] = "Tiny";
        names[64] = "Pearl";
        names[65] = "Pamela";
        names[66] = "Rosemary";
        names[67] = "Ruby";
        names[68] = "Ruth";
        names[69] = "Roxanne";
        names[70] = "Sadie";
        names[71] = "Sarah";
        names[72] = "Scarlett";
        names[73] = "Selma";
        names[74] = "Sophia";
        // Dolly repeats at slot 125, doubling its chance of being picked.
        names[75] = "Dolly";
        // Stella repeats at slot 161, doubling its chance of being picked.
        names[76] = "Stella";
        names[77] = "Violet";
        names[78] = "Virginia";
        names[79] = "Vivian";
        names[80] = "Willa";
        names[81] = "Judy";
        names[82] = "Audrey";
        names[83] = "Sonya";
        names[84] = "Ingrid";
        names[85] = "Rita";
        names[86] = "Barbara";
        names[87] = "Helen";
        names[88] = "Fran";
        names[89] = "Nancy";
        names[90] = "Sharon";
        names[91] = "Viola";
        names[92] = "Bernice";
        names[93] = "Fausta";
        names[94] = "Gilda";
        names[95] = "Ysela";
        names[96] = "Gretel";
        names[97] = "Maude";
        names[98] = "Tabitha";
        names[99] = "Hilda";
        names[100] = "Linda";
        names[101] = "Doris";
        names[102] = "Edna";
        names[103] = "Fanny";
        names[104] = "Myrtle";
        names[105] = "Alba";
        names[106] = "Augusta";
        names[107] = "Tricks";
        names[108] = "Decima";
        names[109] = "Fabia";
        names[110] = "Octavia";
        names[111] = "Victoria";
        names[112] = "Sally";
        names[113] = "Susan";
        names[114] = "Bodhi";
        names[115] = "Dharma";
        names[116] = "Gretta";
        names[117] = "Tara";
        names[118] = "Manda";
        names[119] = "Rotten";
        names[120] = "Kaitlin";
        names[121] = "Charity";
        names[122] = "Annie";
        names[123] = "Belle";
        names[124] = "Annabelle";
        names[125] = "Dolly";
        // Cindy repeats at slot 152, doubling its chance of being picked.
        names[126] = "Cindy";
        names[127] = "Dawn";
        names[128] = "Cathy";
        names[129] = "Wilhelmina";
        // Dirty is also at slot 179 of the male list, so both methods can return it.
        names[130] = "Dirty";
        // Elizabeth repeats at slot 191, doubling its chance of being picked.
        names[131] = "Elizabeth";
        names[132] = "Hannah";
        names[133] = "Beth";
        names[134] = "Brooke";
        names[135] = "June";
        names[136] = "May";
        names[137] = "Audrie";
        names[138] = "Feather";
        names[139] = "Bonnie";
        names[140] = "April";
        names[141] = "Faye";
        names[142] = "Ginger";
        names[143] = "Heather";
        names[144] = "Hiram";
        names[145] = "Honey";
        names[146] = "Hope";
        names[147] = "Snaggle";
        names[148] = "Lotta";
        names[149] = "Mandy";
        names[150] = "Marsha";
        names[151] = "Flowers";
        names[152] = "Cindy";
        names[153] = "Polly";
        names[154] = "Penny";
        names[155] = "Rosetta";
        names[156] = "Crystal";
        names[157] = "Pickles";
        names[158] = "Sandy";
        names[159] = "Tiffany";
        names[160] = "Wendy";
        names[161] = "Stella";
        // Shifty is also at slot 346 of the male list.
        names[162] = "Shifty";
        names[163] = "Sweaty";
        names[164] = "Beady";
        names[165] = "Viva";
        names[166] = "Joplin";
        names[167] = "Glenda";
        names[168] = "Tonya";
        names[169] = "Sugar";
        names[170] = "Duchesse";
        names[171] = "Misty";
        names[172] = "Omnia";
        names[173] = "Peaches";
        names[174] = "Spring";
        names[175] = "Trixie";
        names[176] = "Ursula";
        names[177] = "Tamara";
        names[178] = "Beverly";
        names[179] = "Lark";
        names[180] = "Mary";
        names[181] = "Bobbi";
        names[182] = "Germs";
        names[183] = "Tornado";
        names[184] = "Juanita";
        names[185] = "Juana";
        names[186] = "Elvira";
        names[187] = "Sancha";
        names[188] = "Lada";
        names[189] = "Xochil";
        names[190] = "Karen";
        names[191] = "Elizabeth";
        names[192] = "Lola";
        names[193] = "Helga";
        names[194] = "Peggy";
        names[195] = "Prudence";
        names[196] = "Bertha";
        names[197] = "Apple";
        names[198] = "Yetzel";
        names[199] = "Dolores";
        names[200] = "Jezebel";
        names[201] = "Minnie";

        // No null check is made here, because every slot in the draw range is assigned above.
        return names[rndIndex];
    }

    /// <summary>
    /// Picks one surname from 71 slots, each holding a different name, so every drawable surname
    /// has the same weight. Johnson, Baker, Price, Murphy, Wilson and Lewis also appear in the male
    /// first-name list. Pairing results from the two methods can therefore give the same word
    /// twice, for example Wilson Wilson.
    /// </summary>
    public static string Surnames()
    {
        // The size equals the 71 assignments below. Enlarging it without adding names would leave
        // null slots, and this method has no loop to skip them.
        string[] names = new string[71];

        // Drawn from the array length alone, before the slots are filled, as in the other methods.
        int rndIndex = Random.Range(0, names.Length - 1);

        // Add names to array
        names[0] = "Abrams";
        names[1] = "Smith";
        names[2] = "Williams";
        names[3] = "Sanderson";
        names[4] = "Joseph";
        names[5] = "Anderson";
        names[6] = "McNeal";
        names[7] = "Thompson";
        names[8] = "Tyson";
        names[9] = "Phillips";
        names[10] = "Donaldson";
        names[11] = "McGuire";
        names[12] = "Miller";
        names[13] = "Jones";
        names[14] = "Johnson";
        names[15] = "Taylor";
        names[16] = "Brown";
        names[17] = "Davis";
        names[18] = "Garcia";
        names[19] = "Martinez";
        names[20] = "Moore";
        names[21] = "Lee";
        names[22] = "Jackson";
        names[23] = "White";
        names[24] = "Harris";
        names[25] = "Clark";
        names[26] = "Ramirez";
        names[27] = "Lewis";
        names[28] = "Robinson";
        names[29] = "Hill";
        names[30] = "Wright";
        names[31] = "Torres";
        names[32] = "King";
        names[33] = "Walker";
        names[34] = "Young";
        names[35] = "Allen";
        names[36] = "Green";
        names[37] = "Hall";
        names[38] = "Baker";
        names[39] = "Campbell";
        names[40] = "Roberts";
        names[41] = "Carter";
        names[42] = "Adams";
        names[43] = "Neal";
        names[44] = "Wilson";
        names[45] = "Mitchell";
        names[46] = "Turner";
        names[47] = "Parker";
        names[48] = "Edwards";
        names[49] = "Evans";
        names[50] = "Collins";
        names[51] = "Stewart";
        names[52] = "Morris";
        names[53] = "Rogers";
        names[54] = "Reed";
        names[55] = "Cook";
        names[56] = "Morgan";
        names[57] = "Bell";
        names[58] = "Murphy";
        names[59] = "Bailey";
        names[60] = "Cooper";
        names[61] = "Howard";
        names[62] = "Richardson";
        names[63] = "Watson";
        names[64] = "Peterson";
        names[65] = "James";
        names[66] = "Nelson";
        names[67] = "Brooks";
        names[68] = "Price";
        names[69] = "Bennett";
        names[70] = "Woods";

        // The local array is discarded after returning, so every call repeats all 71 assignments.
        return names[rndIndex];
    }

    /// <summary>
    /// Picks one saloon name from eleven fixed entries with the same draw-then-fill pattern. All
    /// eleven slots are assigned and no entry repeats, so no null check is needed.
    /// </summary>
    public static string SaloonNames()
    {
        // Eleven slots, indices 0 to 10, and every one is set below.
        string[] names = new string[11];

        int rndIndex = Random.Range(0, names.Length - 1);

        // Add names to array
        names[0] = "Torncross Saloon";
        names[1] = "Deadfall Saloon";
        names[2] = "Firewater Saloon";
        names[3] = "Gem Theater";
        names[4] = "The Silver Dollar";
        names[5] = "The White Elephant";
        names[6] = "Buckhorn Saloon";
        names[7] = "Aces High Saloon";
        names[8] = "Boycott Bar";
        names[9] = "The Gypsy Saloon";
        names[10] = "The Sparrow";

        // Returns the name at the drawn index; the array is rebuilt on the next call.
        return names[rndIndex];
    }

    /// <summary>
    /// Picks one town name from eleven fixed, distinct entries, built and drawn the same way as
    /// SaloonNames.
    /// </summary>
    public static string TownNames()
    {
        // Eleven slots, indices 0 to 10, and every one is assigned below.
        string[] names = new string[11];

        int rndIndex = Random.Range(0, names.Length - 1);

        // Add names to array
        names[0] = "Serpent's Butte";
        names[1] = "Pale Ridge";
        names[2] = "Williams Range";
        names[3] = "Dead Man's Glen";
        names[4] = "Fair Chapel";
        names[5] = "Bittervale";
        names[6] = "Last Gate";
        names[7] = "Prospector's Brook";
        names[8] = "Copper Town";
        names[9] = "Freedom Vale";
        names[10] = "Eldersprings";

        // Every reachable slot holds a name, so the result is never null.
        return names[rndIndex];
    }
}
