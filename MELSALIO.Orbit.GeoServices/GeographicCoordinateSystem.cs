/*
 * Defines a fixed table of named int codes as public constants on one static class, with no
 * methods, fields or state besides them. The values rise strictly from 3819 to 104992 with gaps,
 * so no two constants share a value and all of them could appear together as case labels in one
 * switch. Because they are const, the compiler copies each number into any code that names it, so
 * a changed value here only reaches that code once it is rebuilt. Names that share a stem never
 * share a value, so each match must use the exact constant.
 */
namespace MELSALIO.Orbit.GeoServices
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited; members are read as
    /// GeographicCoordinateSystem.GCS_WGS_1984 and so on. Lookups against this table work by plain
    /// int equality. The smallest value is 3819, so zero, any negative number or any value below
    /// 3819 matches no constant. A value that falls into a gap also matches nothing: 4016 and 4018
    /// are both defined, but 4017 is not.
    /// </summary>
    public static class GeographicCoordinateSystem
    {
        #region Constants

        /// <summary>
        /// The five constants below 4000 (3819, 3821, 3824, 3889, 3906) sit apart from the main run
        /// that starts at 4001. Three of them, GCS_HD1909, GCS_IGRS and GCS_MGI_1901, have twins at
        /// the very end of the table (104990, 104991, 104992). A test against GCS_HD1909 alone
        /// accepts 3819 and rejects 104990, so code that must accept either form has to name both
        /// constants.
        /// </summary>
        public const int GCS_HD1909 = 3819;
        public const int GCS_TWD_1967 = 3821;
        public const int GCS_TWD_1997 = 3824;
        public const int GCS_IGRS = 3889;
        public const int GCS_MGI_1901 = 3906;
        /// <summary>
        /// The run from 4001 to 4036 is nearly dense but has holes at 4017, 4026 and 4030. After
        /// it, values jump to 4042, then 4044, skipping 4037 to 4041 and 4043. Keep new entries in
        /// ascending order so the strict ordering holds, and check that a new value is not already
        /// used; a repeated value would break any switch that lists both constants.
        /// </summary>
        public const int GCS_Airy_1830 = 4001;
        public const int GCS_Airy_Modified = 4002;
        public const int GCS_Australian = 4003;
        public const int GCS_Bessel_1841 = 4004;
        public const int GCS_Bessel_Modified = 4005;
        public const int GCS_Bessel_Namibia = 4006;
        public const int GCS_Clarke_1858 = 4007;
        public const int GCS_Clarke_1866 = 4008;
        public const int GCS_Clarke_1866_Michigan = 4009;
        public const int GCS_Clarke_1880_Benoit = 4010;
        public const int GCS_Clarke_1880_IGN = 4011;
        public const int GCS_Clarke_1880_RGS = 4012;
        public const int GCS_Clarke_1880_Arc = 4013;
        public const int GCS_Clarke_1880_SGA = 4014;
        public const int GCS_Everest_Adj_1937 = 4015;
        public const int GCS_Everest_def_1967 = 4016;
        public const int GCS_Everest_Modified = 4018;
        /// <summary>
        /// GCS_GRS_1980 (4019) and GCS_Sphere_GRS_1980_Authalic (4047) share part of a name but
        /// hold different numbers. A comparison against one never matches the other, so treat them
        /// as two separate codes.
        /// </summary>
        public const int GCS_GRS_1980 = 4019;
        public const int GCS_Helmert_1906 = 4020;
        public const int GCS_Indonesian = 4021;
        public const int GCS_International_1924 = 4022;
        public const int GCS_MOLDREF99 = 4023;
        public const int GCS_Krasovsky_1940 = 4024;
        public const int GCS_NWL_9D = 4025;
        public const int GCS_Plessis_1817 = 4027;
        public const int GCS_Struve_1860 = 4028;
        public const int GCS_War_Office = 4029;
        public const int GCS_GEM_10C = 4031;
        public const int GCS_OSU_86F = 4032;
        public const int GCS_OSU_91A = 4033;
        public const int GCS_Clarke_1880 = 4034;
        /// <summary>
        /// Six constants carry "Sphere" in their names: GCS_Sphere (4035), the three _Authalic
        /// entries (4047, 4052, 4053), and two more at 37008 and 104128. They are spread across
        /// three numeric ranges, so neither a value range nor adjacency can find them all; each has
        /// to be listed by name.
        /// </summary>
        public const int GCS_Sphere = 4035;
        public const int GCS_GRS_1967 = 4036;
        public const int GCS_Everest_1830 = 4042;
        public const int GCS_Everest_def_1962 = 4044;
        public const int GCS_Everest_def_1975 = 4045;
        public const int GCS_RGRDC_2005 = 4046;
        public const int GCS_Sphere_GRS_1980_Authalic = 4047;
        public const int GCS_Sphere_Clarke_1866_Authalic = 4052;
        public const int GCS_Sphere_International_1924_Authalic = 4053;
        public const int GCS_Hughes_1980 = 4054;
        /// <summary>
        /// Between 4054 and 4120 only two values are defined, 4075 and 4081. The table is sparse
        /// here, so code that walks values by incrementing an integer would hit many numbers with
        /// no constant. Iterate over the named members instead of over a numeric range.
        /// </summary>
        public const int GCS_SREF98 = 4075;
        public const int GCS_REGCAN95 = 4081;
        public const int GCS_Greek = 4120;
        public const int GCS_GGRS_1987 = 4121;
        public const int GCS_ATS_1977 = 4122;
        public const int GCS_KKJ = 4123;
        public const int GCS_RT_1990 = 4124;
        public const int GCS_Samboja = 4125;
        public const int GCS_Tete = 4127;
        public const int GCS_Madzansua = 4128;
        public const int GCS_Observatario = 4129;
        public const int GCS_Moznet = 4130;
        public const int GCS_Indian_1960 = 4131;
        public const int GCS_FD_1958 = 4132;
        public const int GCS_Estonia_1992 = 4133;
        public const int GCS_PDO_1993 = 4134;
        public const int GCS_Old_Hawaiian = 4135;
        public const int GCS_St_Lawrence_Island = 4136;
        public const int GCS_St_Paul_Island = 4137;
        public const int GCS_St_George_Island = 4138;
        public const int GCS_Puerto_Rico = 4139;
        public const int GCS_Israel = 4141;
        public const int GCS_Locodjo_1965 = 4142;
        public const int GCS_Abidjan_1987 = 4143;
        public const int GCS_Kalianpur_1937 = 4144;
        public const int GCS_Kalianpur_1962 = 4145;
        public const int GCS_Kalianpur_1975 = 4146;
        public const int GCS_Hanoi_1972 = 4147;
        public const int GCS_Hartebeesthoek_1994 = 4148;
        /// <summary>
        /// GCS_CH1903 (4149) and GCS_CH1903_PLUS (4150) differ by one and share a stem. A prefix
        /// test on the name would catch both, while an equality test on the value catches only one.
        /// Pick the form that matches the intent.
        /// </summary>
        public const int GCS_CH1903 = 4149;
        public const int GCS_CH1903_PLUS = 4150;
        public const int GCS_Swiss_TRF_1995 = 4151;
        /// <summary>
        /// Constants whose names begin with North_American_1983 or NAD_1983 are scattered over the
        /// whole table: 4152 here, 4269, 4617, 4759, then 104145, 104223, 104259, 104260, 104286,
        /// 104287 and the block from 104700. Their values share no range or offset, so grouping
        /// them needs an explicit list.
        /// </summary>
        public const int GCS_North_American_1983_HARN = 4152;
        public const int GCS_Rassadiran = 4153;
        public const int GCS_European_1950_ED77 = 4154;
        public const int GCS_Dabola_1981 = 4155;
        public const int GCS_S_JTSK = 4156;
        public const int GCS_Mount_Dillon = 4157;
        public const int GCS_Naparima_1955 = 4158;
        public const int GCS_European_Libyan_Datum_1979 = 4159;
        public const int GCS_Chos_Malal_1914 = 4160;
        public const int GCS_Pampa_del_Castillo = 4161;
        public const int GCS_Korean_Datum_1985 = 4162;
        public const int GCS_Yemen_NGN_1996 = 4163;
        public const int GCS_South_Yemen = 4164;
        public const int GCS_Bissau = 4165;
        public const int GCS_Korean_Datum_1995 = 4166;
        /// <summary>
        /// GCS_NZGD_2000 is 4167, below GCS_New_Zealand_1949 at 4272. Here, as in many other pairs
        /// in this table, the year in a name does not predict which constant has the larger value.
        /// Do not sort or compare these codes by value to order them by year.
        /// </summary>
        public const int GCS_NZGD_2000 = 4167;
        public const int GCS_Accra = 4168;
        public const int GCS_American_Samoa_1962 = 4169;
        public const int GCS_SIRGAS = 4170;
        public const int GCS_RGF_1993 = 4171;
        /// <summary>
        /// The POSGAR stem shows that value order does not follow name order. GCS_POSGAR is 4172,
        /// GCS_POSGAR_1998 is 4190, GCS_POSGAR_1994 is 4694 and GCS_POSGAR_2007 is 5340. So the
        /// 1994 entry holds a larger value than the 1998 one.
        /// </summary>
        public const int GCS_POSGAR = 4172;
        public const int GCS_IRENET95 = 4173;
        public const int GCS_Sierra_Leone_1924 = 4174;
        public const int GCS_Sierra_Leone_1968 = 4175;
        public const int GCS_Australian_Antarctic_1998 = 4176;
        /// <summary>
        /// GCS_Pulkovo_1942 is 4284, while its two _Adj variants are 4178 and 4179 and
        /// GCS_Pulkovo_1995 is 4200. The base name therefore has the largest value of the four,
        /// which again shows that a suffixed variant cannot be found by adding to or subtracting
        /// from its base.
        /// </summary>
        public const int GCS_Pulkovo_1942_Adj_1983 = 4178;
        public const int GCS_Pulkovo_1942_Adj_1958 = 4179;
        public const int GCS_Estonia_1997 = 4180;
        public const int GCS_Luxembourg_1930 = 4181;
        public const int GCS_Azores_Occidental_1939 = 4182;
        public const int GCS_Azores_Central_1948 = 4183;
        public const int GCS_Azores_Oriental_1940 = 4184;
        public const int GCS_Madeira_1936 = 4185;
        public const int GCS_OSNI_1952 = 4188;
        public const int GCS_REGVEN = 4189;
        public const int GCS_POSGAR_1998 = 4190;
        public const int GCS_Albanian_1987 = 4191;
        public const int GCS_Douala_1948 = 4192;
        public const int GCS_Manoca_1962 = 4193;
        public const int GCS_Qornoq_1927 = 4194;
        public const int GCS_Scoresbysund_1952 = 4195;
        public const int GCS_Ammassalik_1958 = 4196;
        public const int GCS_Garoua = 4197;
        public const int GCS_Kousseri = 4198;
        public const int GCS_Egypt_1930 = 4199;
        public const int GCS_Pulkovo_1995 = 4200;
        public const int GCS_Adindan = 4201;
        public const int GCS_Australian_1966 = 4202;
        public const int GCS_Australian_1984 = 4203;
        public const int GCS_Ain_el_Abd_1970 = 4204;
        public const int GCS_Afgooye = 4205;
        public const int GCS_Agadez = 4206;
        /// <summary>
        /// The Lisbon stem spans four values: GCS_Lisbon 4207, GCS_Lisbon_1890 4666,
        /// GCS_Lisbon_Lisbon 4803 and GCS_Lisbon_1890_Lisbon 4904. GCS_Datum_Lisboa_Bessel and
        /// GCS_Datum_Lisboa_Hayford (104105, 104106) are spelled differently, so a search by the
        /// "Lisbon" stem would not find them.
        /// </summary>
        public const int GCS_Lisbon = 4207;
        public const int GCS_Aratu = 4208;
        public const int GCS_Arc_1950 = 4209;
        public const int GCS_Arc_1960 = 4210;
        public const int GCS_Batavia = 4211;
        public const int GCS_Barbados_1938 = 4212;
        public const int GCS_Beduaram = 4213;
        public const int GCS_Beijing_1954 = 4214;
        public const int GCS_Belge_1950 = 4215;
        public const int GCS_Bermuda_1957 = 4216;
        public const int GCS_Bogota = 4218;
        public const int GCS_Bukit_Rimpah = 4219;
        public const int GCS_Camacupa = 4220;
        public const int GCS_Campo_Inchauspe = 4221;
        public const int GCS_Cape = 4222;
        public const int GCS_Carthage = 4223;
        public const int GCS_Chua = 4224;
        public const int GCS_Corrego_Alegre = 4225;
        public const int GCS_Cote_d_Ivoire = 4226;
        public const int GCS_Deir_ez_Zor = 4227;
        public const int GCS_Douala = 4228;
        public const int GCS_Egypt_1907 = 4229;
        /// <summary>
        /// Names starting with European cover 4154, 4159, 4230, 4231 and 4668. GCS_European_1950
        /// and GCS_European_1987 are adjacent at 4230 and 4231. GCS_European_1979 lies far off at
        /// 4668, so the value order of this stem is 1950, 1987, then 1979.
        /// </summary>
        public const int GCS_European_1950 = 4230;
        public const int GCS_European_1987 = 4231;
        public const int GCS_Fahud = 4232;
        public const int GCS_Guyane_Francaise = 4235;
        public const int GCS_Hu_Tzu_Shan = 4236;
        public const int GCS_Hungarian_1972 = 4237;
        public const int GCS_Indonesian_1974 = 4238;
        public const int GCS_Indian_1954 = 4239;
        public const int GCS_Indian_1975 = 4240;
        public const int GCS_Jamaica_1875 = 4241;
        public const int GCS_Jamaica_1969 = 4242;
        public const int GCS_Kalianpur_1880 = 4243;
        public const int GCS_Kandawala = 4244;
        public const int GCS_Kertau = 4245;
        public const int GCS_Kuwait_Oil_Company = 4246;
        public const int GCS_La_Canoa = 4247;
        public const int GCS_Provisional_S_American_1956 = 4248;
        public const int GCS_Lake = 4249;
        public const int GCS_Leigon = 4250;
        public const int GCS_Liberia_1964 = 4251;
        public const int GCS_Lome = 4252;
        public const int GCS_Luzon_1911 = 4253;
        public const int GCS_Hito_XVIII_1963 = 4254;
        public const int GCS_Herat_North = 4255;
        public const int GCS_Mahe_1971 = 4256;
        public const int GCS_Makassar = 4257;
        public const int GCS_ETRS_1989 = 4258;
        public const int GCS_Malongo_1987 = 4259;
        public const int GCS_Manoca = 4260;
        public const int GCS_Merchich = 4261;
        public const int GCS_Massawa = 4262;
        public const int GCS_Minna = 4263;
        public const int GCS_Monte_Mario = 4265;
        public const int GCS_Mporaloko = 4266;
        public const int GCS_North_American_1927 = 4267;
        public const int GCS_North_American_1983 = 4269;
        public const int GCS_Nahrwan_1967 = 4270;
        public const int GCS_Naparima_1972 = 4271;
        public const int GCS_New_Zealand_1949 = 4272;
        public const int GCS_NGO_1948 = 4273;
        public const int GCS_Datum_73 = 4274;
        /// <summary>
        /// GCS_NTF (4275) and GCS_NTF_Paris (4807) are distinct codes. Many base names in the 4xxx
        /// range have a suffixed counterpart in the 4801–4824 block, and the gap is never a fixed
        /// number. For example, NTF rises by 532, while GCS_Bogota (4218) to GCS_Bogota_Bogota
        /// (4802) rises by 584.
        /// </summary>
        public const int GCS_NTF = 4275;
        public const int GCS_NSWC_9Z_2 = 4276;
        public const int GCS_OSGB_1936 = 4277;
        public const int GCS_OSGB_1970_SN = 4278;
        public const int GCS_OS_SN_1980 = 4279;
        public const int GCS_Padang_1884 = 4280;
        public const int GCS_Palestine_1923 = 4281;
        public const int GCS_Pointe_Noire = 4282;
        public const int GCS_GDA_1994 = 4283;
        public const int GCS_Pulkovo_1942 = 4284;
        public const int GCS_Qatar_1974 = 4285;
        public const int GCS_Qatar_1948 = 4286;
        public const int GCS_Loma_Quintana = 4288;
        public const int GCS_Amersfoort = 4289;
        public const int GCS_Sapper_Hill_1943 = 4292;
        public const int GCS_Schwarzeck = 4293;
        public const int GCS_Segora = 4294;
        public const int GCS_Serindung = 4295;
        public const int GCS_Sudan = 4296;
        public const int GCS_Tananarive_1925 = 4297;
        public const int GCS_Timbalai_1948 = 4298;
        public const int GCS_TM65 = 4299;
        public const int GCS_TM75 = 4300;
        public const int GCS_Tokyo = 4301;
        public const int GCS_Trinidad_1903 = 4302;
        public const int GCS_Trucial_Coast_1948 = 4303;
        /// <summary>
        /// The Voirol stem has seven constants: 4304, 4305 and 4671 for the base names, 4811, 4812
        /// and 4821 for the _Paris forms, and 104139, 104140 and 104305 for the _Grad and _Degree
        /// forms. GCS_Voirol_Unifie_1960_Degree equals 100000 plus GCS_Voirol_Unifie_1960, but
        /// GCS_Voirol_1875_Grad is 104139, not 104304, so that offset is no rule.
        /// </summary>
        public const int GCS_Voirol_1875 = 4304;
        public const int GCS_Voirol_Unifie_1960 = 4305;
        public const int GCS_Bern_1938 = 4306;
        public const int GCS_Nord_Sahara_1959 = 4307;
        public const int GCS_RT38 = 4308;
        public const int GCS_Yacare = 4309;
        public const int GCS_Yoff = 4310;
        public const int GCS_Zanderij = 4311;
        /// <summary>
        /// GCS_MGI (4312) and GCS_MGI_1901 (3906) are separate values, and so are GCS_MGI_Ferro
        /// (4805) and GCS_MGI_1901_104992. That makes four constants on the MGI stem, spread from
        /// the smallest range of the table to its largest.
        /// </summary>
        public const int GCS_MGI = 4312;
        public const int GCS_Belge_1972 = 4313;
        public const int GCS_Deutsches_Hauptdreiecksnetz = 4314;
        public const int GCS_Conakry_1905 = 4315;
        public const int GCS_Dealul_Piscului_1933 = 4316;
        public const int GCS_Dealul_Piscului_1970 = 4317;
        public const int GCS_NGN = 4318;
        public const int GCS_KUDAMS = 4319;
        /// <summary>
        /// Four WGS constants exist: 4322, 4324, 4326 and, further down, GCS_WGS_1966 at 4760. The
        /// 1966 entry therefore holds a larger value than the 1984 entry, so neither value order
        /// nor adjacency can stand in for the year in these names.
        /// </summary>
        public const int GCS_WGS_1972 = 4322;
        public const int GCS_WGS_1972_BE = 4324;
        public const int GCS_WGS_1984 = 4326;
        public const int GCS_RGSPM_2006 = 4463;
        public const int GCS_RGM_2004 = 4470;
        public const int GCS_Cadastre_1997 = 4475;
        public const int GCS_Mexican_Datum_of_1993 = 4483;
        public const int GCS_China_Geodetic_Coordinate_System_2000 = 4490;
        public const int GCS_New_Beijing = 4555;
        public const int GCS_RRAF_1991 = 4558;
        public const int GCS_Anguilla_1957 = 4600;
        public const int GCS_Antigua_1943 = 4601;
        public const int GCS_Dominica_1945 = 4602;
        public const int GCS_Grenada_1953 = 4603;
        public const int GCS_Montserrat_1958 = 4604;
        public const int GCS_St_Kitts_1955 = 4605;
        public const int GCS_St_Lucia_1955 = 4606;
        public const int GCS_St_Vincent_1945 = 4607;
        public const int GCS_NAD_1927_Definition_1976 = 4608;
        public const int GCS_NAD_1927_CGQ77 = 4609;
        public const int GCS_Xian_1980 = 4610;
        public const int GCS_Hong_Kong_1980 = 4611;
        /// <summary>
        /// GCS_JGD_2000 is 4612, but GCS_JGD_2011 is 104020, in the six-digit range. Similarly,
        /// GCS_Hong_Kong_1980 (4611) sits below GCS_Hong_Kong_1963 (4738) and GCS_Hong_Kong_1963_67
        /// (4739). Code cannot rely on related names having nearby values.
        /// </summary>
        public const int GCS_JGD_2000 = 4612;
        public const int GCS_Gunung_Segara = 4613;
        public const int GCS_QND_1995 = 4614;
        public const int GCS_Porto_Santo_1936 = 4615;
        public const int GCS_Selvagem_Grande_1938 = 4616;
        public const int GCS_North_American_1983_CSRS = 4617;
        public const int GCS_South_American_1969 = 4618;
        public const int GCS_SWEREF99 = 4619;
        public const int GCS_Point_58 = 4620;
        public const int GCS_Fort_Marigot = 4621;
        public const int GCS_Sainte_Anne = 4622;
        public const int GCS_CSG_1967 = 4623;
        public const int GCS_RGFG_1995 = 4624;
        public const int GCS_Fort_Desaix = 4625;
        public const int GCS_Reunion_1947 = 4626;
        public const int GCS_RGR_1992 = 4627;
        public const int GCS_Tahiti_1952 = 4628;
        public const int GCS_Tahaa_1954 = 4629;
        public const int GCS_IGN72_Nuku_Hiva = 4630;
        public const int GCS_Combani_1950 = 4632;
        public const int GCS_IGN56_Lifou = 4633;
        public const int GCS_Petrels_1972 = 4636;
        public const int GCS_Pointe_Geologie_Perroud_1950 = 4637;
        public const int GCS_Saint_Pierre_et_Miquelon_1950 = 4638;
        public const int GCS_MOP78 = 4639;
        public const int GCS_IGN53_Mare = 4641;
        public const int GCS_ST84_Ile_des_Pins = 4642;
        public const int GCS_ST71_Belep = 4643;
        public const int GCS_NEA74_Noumea = 4644;
        public const int GCS_RGNC_1991 = 4645;
        public const int GCS_Grand_Comoros = 4646;
        public const int GCS_Reykjavik_1900 = 4657;
        public const int GCS_Hjorsey_1955 = 4658;
        public const int GCS_ISN_1993 = 4659;
        public const int GCS_Helle_1954 = 4660;
        public const int GCS_LKS_1992 = 4661;
        public const int GCS_IGN72_Grande_Terre = 4662;
        public const int GCS_Porto_Santo_1995 = 4663;
        public const int GCS_Azores_Oriental_1995 = 4664;
        public const int GCS_Azores_Central_1995 = 4665;
        public const int GCS_Lisbon_1890 = 4666;
        public const int GCS_IKBD_1992 = 4667;
        public const int GCS_European_1979 = 4668;
        public const int GCS_LKS_1994 = 4669;
        public const int GCS_IGM_1995 = 4670;
        public const int GCS_Voirol_1879 = 4671;
        public const int GCS_Chatham_Island_1971 = 4672;
        public const int GCS_Chatham_Islands_1979 = 4673;
        /// <summary>
        /// Five SIRGAS constants are spread out: 4170, this one at 4674, then 5360, 5381 and 5393.
        /// A stem search on the name finds all five, while a numeric range search would need bounds
        /// from 4170 to 5393, which also takes in hundreds of unrelated codes.
        /// </summary>
        public const int GCS_SIRGAS_2000 = 4674;
        public const int GCS_Guam_1963 = 4675;
        public const int GCS_Vientiane_1982 = 4676;
        public const int GCS_Lao_1993 = 4677;
        public const int GCS_Lao_1997 = 4678;
        public const int GCS_Jouik_1961 = 4679;
        public const int GCS_Nouakchott_1965 = 4680;
        public const int GCS_Gulshan_303 = 4682;
        public const int GCS_PRS_1992 = 4683;
        public const int GCS_Gan_1970 = 4684;
        public const int GCS_MAGNA = 4686;
        public const int GCS_RGPF = 4687;
        public const int GCS_Fatu_Iva_1972 = 4688;
        public const int GCS_IGN63_Hiva_Oa = 4689;
        public const int GCS_Tahiti_1979 = 4690;
        public const int GCS_Moorea_1987 = 4691;
        public const int GCS_Maupiti_1983 = 4692;
        public const int GCS_Nakhl_e_Ghanem = 4693;
        public const int GCS_POSGAR_1994 = 4694;
        public const int GCS_Katanga_1955 = 4695;
        public const int GCS_Kasai_1953 = 4696;
        public const int GCS_IGC_1962_6th_Parallel_South = 4697;
        public const int GCS_Kerguelen_Island_1949 = 4698;
        public const int GCS_Le_Pouce_1934 = 4699;
        public const int GCS_IGN_Astro_1960 = 4700;
        public const int GCS_IGCB_1955 = 4701;
        public const int GCS_Mauritania_1999 = 4702;
        public const int GCS_Mhast_1951 = 4703;
        public const int GCS_Mhast_Onshore = 4704;
        public const int GCS_Mhast_Offshore = 4705;
        public const int GCS_Egypt_Gulf_of_Suez_S_650_TL = 4706;
        public const int GCS_Tern_Island_1961 = 4707;
        public const int GCS_Anna_1_1965 = 4708;
        public const int GCS_Beacon_E_1945 = 4709;
        public const int GCS_DOS_71_4 = 4710;
        public const int GCS_Astro_1952 = 4711;
        public const int GCS_Ascension_Island_1958 = 4712;
        public const int GCS_Ayabelle = 4713;
        public const int GCS_Bellevue_IGN = 4714;
        public const int GCS_Camp_Area = 4715;
        public const int GCS_Canton_1966 = 4716;
        public const int GCS_Cape_Canaveral = 4717;
        public const int GCS_Solomon_1968 = 4718;
        public const int GCS_Easter_Island_1967 = 4719;
        public const int GCS_Fiji_1986 = 4720;
        public const int GCS_Fiji_1956 = 4721;
        public const int GCS_ISTS_061_1968 = 4722;
        public const int GCS_Grand_Cayman_1959 = 4723;
        public const int GCS_ISTS_073_1969 = 4724;
        public const int GCS_Johnston_Island_1961 = 4725;
        public const int GCS_Little_Cayman_1961 = 4726;
        public const int GCS_Midway_1961 = 4727;
        public const int GCS_Pico_de_Las_Nieves = 4728;
        public const int GCS_Pitcairn_1967 = 4729;
        public const int GCS_Santo_DOS_1965 = 4730;
        public const int GCS_Viti_Levu_1916 = 4731;
        public const int GCS_Wake_Eniwetok_1960 = 4732;
        public const int GCS_Wake_Island_1952 = 4733;
        public const int GCS_Tristan_1968 = 4734;
        public const int GCS_Kusaie_1951 = 4735;
        public const int GCS_Deception_Island = 4736;
        public const int GCS_Korea_2000 = 4737;
        public const int GCS_Hong_Kong_1963 = 4738;
        public const int GCS_Hong_Kong_1963_67 = 4739;
        public const int GCS_PZ_1990 = 4740;
        public const int GCS_FD_1954 = 4741;
        public const int GCS_GDM_2000 = 4742;
        public const int GCS_Karbala_1979_Polservice = 4743;
        public const int GCS_Nahrwan_1934 = 4744;
        public const int GCS_RD_83 = 4745;
        public const int GCS_PD_83 = 4746;
        public const int GCS_Greenland_1996 = 4747;
        public const int GCS_Vanua_Levu_1915 = 4748;
        public const int GCS_RGNC_1991_93 = 4749;
        public const int GCS_ST87_Ouvea = 4750;
        public const int GCS_Kertau_RSO = 4751;
        public const int GCS_Viti_Levu_1912 = 4752;
        public const int GCS_fk89 = 4753;
        public const int GCS_LGD2006 = 4754;
        public const int GCS_DGN_1995 = 4755;
        public const int GCS_VN_2000 = 4756;
        public const int GCS_SVY21 = 4757;
        public const int GCS_JAD_2001 = 4758;
        public const int GCS_NAD_1983_NSRS2007 = 4759;
        public const int GCS_WGS_1966 = 4760;
        public const int GCS_HTRS96 = 4761;
        public const int GCS_Bermuda_2000 = 4762;
        public const int GCS_Pitcairn_2006 = 4763;
        public const int GCS_RSRGD2000 = 4764;
        public const int GCS_Slovenia_1996 = 4765;
        /// <summary>
        /// The block from 4801 to 4824 holds names with a trailing second place name. It has one
        /// hole at 4822 and continues into the separate 4901–4904 block. GCS_Bern_1898_Bern (4801)
        /// has no base constant named GCS_Bern_1898, and GCS_Bern_1938 (4306) is not its base.
        /// </summary>
        public const int GCS_Bern_1898_Bern = 4801;
        public const int GCS_Bogota_Bogota = 4802;
        public const int GCS_Lisbon_Lisbon = 4803;
        public const int GCS_Makassar_Jakarta = 4804;
        public const int GCS_MGI_Ferro = 4805;
        public const int GCS_Monte_Mario_Rome = 4806;
        public const int GCS_NTF_Paris = 4807;
        public const int GCS_Padang_1884_Jakarta = 4808;
        public const int GCS_Belge_1950_Brussels = 4809;
        public const int GCS_Tananarive_1925_Paris = 4810;
        public const int GCS_Voirol_1875_Paris = 4811;
        public const int GCS_Voirol_Unifie_1960_Paris = 4812;
        public const int GCS_Batavia_Jakarta = 4813;
        public const int GCS_RT38_Stockholm = 4814;
        public const int GCS_Greek_Athens = 4815;
        public const int GCS_Carthage_Paris = 4816;
        public const int GCS_NGO_1948_Oslo = 4817;
        /// <summary>
        /// The S_JTSK stem has four codes: GCS_S_JTSK 4156, GCS_S_JTSK_Ferro 4818, GCS_S_JTSK_05
        /// 5228 and GCS_S_JTSK_05_Ferro 5229. Only the two _05 entries are adjacent, so "base plus
        /// one" holds for that pair and for no other in the stem.
        /// </summary>
        public const int GCS_S_JTSK_Ferro = 4818;
        public const int GCS_Nord_Sahara_1959_Paris = 4819;
        public const int GCS_Gunung_Segara_Jakarta = 4820;
        public const int GCS_Voirol_1879_Paris = 4821;
        public const int GCS_Sao_Tome = 4823;
        public const int GCS_Principe = 4824;
        public const int GCS_ATF_Paris = 4901;
        public const int GCS_Nord_de_Guerre_Paris = 4902;
        public const int GCS_Madrid_1870_Madrid = 4903;
        public const int GCS_Lisbon_1890_Lisbon = 4904;
        /// <summary>
        /// From 5013 to 5886 only about two dozen values are used, none of them consecutive. A
        /// value such as 5014 or 5887 matches no constant here.
        /// </summary>
        public const int GCS_PTRA08 = 5013;
        public const int GCS_S_JTSK_05 = 5228;
        public const int GCS_S_JTSK_05_Ferro = 5229;
        public const int GCS_SLD99 = 5233;
        public const int GCS_GDBD2009 = 5246;
        public const int GCS_TUREF = 5252;
        public const int GCS_DRUKREF_03 = 5264;
        public const int GCS_ISN_2004 = 5324;
        public const int GCS_POSGAR_2007 = 5340;
        public const int GCS_MARGEN = 5354;
        public const int GCS_SIRGAS_Chile = 5360;
        public const int GCS_CR05 = 5365;
        public const int GCS_MARCARIO_SOLIS = 5371;
        public const int GCS_Peru96 = 5373;
        public const int GCS_SIRGAS_ROU98 = 5381;
        public const int GCS_SIRGAS_ES2007_8 = 5393;
        public const int GCS_Ocotepeque_1935 = 5451;
        public const int GCS_Sibun_Gorge_1922 = 5464;
        public const int GCS_Panama_Colon_1911 = 5467;
        public const int GCS_RGAF09 = 5489;
        public const int GCS_Corrego_Alegre_1961 = 5524;
        public const int GCS_SAD_1969_96 = 5527;
        public const int GCS_PNG94 = 5546;
        public const int GCS_Ukraine_2000 = 5561;
        public const int GCS_FEH2010 = 5593;
        public const int GCS_DB_REF = 5681;
        public const int GCS_TGD2005 = 5886;
        /// <summary>
        /// Values from 37002 upward exceed 32767, the largest short, so these codes need a 32-bit
        /// int or wider. In an unchecked context, casting GCS_Fischer_1960 (37002) to short wraps
        /// it to 37002 − 65536 = −28534. That result falls below 3819 and then matches nothing.
        /// </summary>
        public const int GCS_Fischer_1960 = 37002;
        public const int GCS_Fischer_1968 = 37003;
        public const int GCS_Fischer_Modified = 37004;
        public const int GCS_Hough_1960 = 37005;
        public const int GCS_Everest_Modified_1969 = 37006;
        public const int GCS_Walbeck = 37007;
        public const int GCS_Sphere_ARC_INFO = 37008;
        public const int GCS_Everest_Bangladesh = 37202;
        public const int GCS_Everest_India_Nepal = 37203;
        public const int GCS_Oman = 37206;
        public const int GCS_South_Asia_Singapore = 37207;
        public const int GCS_DOS_1968 = 37218;
        public const int GCS_GUX_1 = 37221;
        /// <summary>
        /// GCS_Carthage_Grad (37225) belongs with GCS_Carthage (4223) and GCS_Carthage_Paris
        /// (4816). The three values lie in three different ranges with no common offset.
        /// </summary>
        public const int GCS_Carthage_Grad = 37225;
        public const int GCS_Fort_Thomas_1955 = 37240;
        public const int GCS_Graciosa_Base_SW_1948 = 37241;
        public const int GCS_LC5_1961 = 37243;
        public const int GCS_Observatorio_Meteorologico_1939 = 37245;
        public const int GCS_Sao_Braz = 37249;
        public const int GCS_S42_Hungary = 37257;
        public const int GCS_Alaskan_Islands = 37260;
        /// <summary>
        /// GCS_JGD_2011 is the first value above 100000; every constant from here on has six
        /// digits. The largest, 104992, still fits easily in int, so sums of two codes cannot
        /// overflow either.
        /// </summary>
        public const int GCS_JGD_2011 = 104020;
        public const int GCS_Estonia_1937 = 104101;
        public const int GCS_Hermannskogel = 104102;
        public const int GCS_Sierra_Leone_1960 = 104103;
        public const int GCS_Datum_Lisboa_Bessel = 104105;
        public const int GCS_Datum_Lisboa_Hayford = 104106;
        public const int GCS_Pohnpei = 104109;
        public const int GCS_Bab_South = 104112;
        public const int GCS_Majuro = 104113;
        /// <summary>
        /// GCS_ITRF_1988 through GCS_ITRF_2000 take the consecutive values 104115 to 104124. The
        /// years in their names are not consecutive: 1995, 1998 and 1999 are skipped. GCS_ITRF_2008
        /// is 104257, below GCS_ITRF_2005 at 104896.
        /// </summary>
        public const int GCS_ITRF_1988 = 104115;
        public const int GCS_ITRF_1989 = 104116;
        public const int GCS_ITRF_1990 = 104117;
        public const int GCS_ITRF_1991 = 104118;
        public const int GCS_ITRF_1992 = 104119;
        public const int GCS_ITRF_1993 = 104120;
        public const int GCS_ITRF_1994 = 104121;
        public const int GCS_ITRF_1996 = 104122;
        public const int GCS_ITRF_1997 = 104123;
        public const int GCS_ITRF_2000 = 104124;
        public const int GCS_Observatorio_Meteorologico_1965 = 104126;
        public const int GCS_Roma_1940 = 104127;
        public const int GCS_Sphere_EMEP = 104128;
        public const int GCS_EUREF_FIN = 104129;
        public const int GCS_Jordan = 104130;
        public const int GCS_D48 = 104131;
        public const int GCS_MONREF_1997 = 104134;
        public const int GCS_MSK_1942 = 104135;
        public const int GCS_Old_Hawaiian_Intl_1924 = 104138;
        public const int GCS_Voirol_1875_Grad = 104139;
        public const int GCS_Voirol_1879_Grad = 104140;
        public const int GCS_CGRS_1993 = 104141;
        public const int GCS_NAD_1983_2011 = 104145;
        public const int GCS_NAD_1983_CORS96 = 104223;
        public const int GCS_Nepal_Nagarkot = 104256;
        public const int GCS_ITRF_2008 = 104257;
        public const int GCS_ETRF_1989 = 104258;
        public const int GCS_NAD_1983_PACP00 = 104259;
        public const int GCS_NAD_1983_MARP00 = 104260;
        /// <summary>
        /// GCS_Merchich_Degree (104261) is 100000 plus GCS_Merchich (4261), and
        /// GCS_Voirol_Unifie_1960_Degree (104305) is 100000 plus 4305. Only these two pairs follow
        /// that offset; other suffixed forms such as the _Grad entries do not, so never derive a
        /// code by adding 100000.
        /// </summary>
        public const int GCS_Merchich_Degree = 104261;
        public const int GCS_NAD_1983_MA11 = 104286;
        public const int GCS_NAD_1983_PA11 = 104287;
        public const int GCS_Voirol_Unifie_1960_Degree = 104305;
        /// <summary>
        /// The names with the NAD_1983_HARN_Adj_MN_ prefix take every value from 104700 to 104786
        /// with no hole, 87 constants in all. A range check of 104700 to 104786 inclusive therefore
        /// selects exactly this group.
        /// </summary>
        public const int GCS_NAD_1983_HARN_Adj_MN_Anoka = 104700;
        public const int GCS_NAD_1983_HARN_Adj_MN_Becker = 104701;
        public const int GCS_NAD_1983_HARN_Adj_MN_Beltrami_North = 104702;
        public const int GCS_NAD_1983_HARN_Adj_MN_Beltrami_South = 104703;
        public const int GCS_NAD_1983_HARN_Adj_MN_Benton = 104704;
        public const int GCS_NAD_1983_HARN_Adj_MN_Big_Stone = 104705;
        public const int GCS_NAD_1983_HARN_Adj_MN_Blue_Earth = 104706;
        public const int GCS_NAD_1983_HARN_Adj_MN_Brown = 104707;
        public const int GCS_NAD_1983_HARN_Adj_MN_Carlton = 104708;
        public const int GCS_NAD_1983_HARN_Adj_MN_Carver = 104709;
        public const int GCS_NAD_1983_HARN_Adj_MN_Cass_North = 104710;
        public const int GCS_NAD_1983_HARN_Adj_MN_Cass_South = 104711;
        public const int GCS_NAD_1983_HARN_Adj_MN_Chippewa = 104712;
        public const int GCS_NAD_1983_HARN_Adj_MN_Chisago = 104713;
        public const int GCS_NAD_1983_HARN_Adj_MN_Cook_North = 104714;
        public const int GCS_NAD_1983_HARN_Adj_MN_Cook_South = 104715;
        public const int GCS_NAD_1983_HARN_Adj_MN_Cottonwood = 104716;
        public const int GCS_NAD_1983_HARN_Adj_MN_Crow_Wing = 104717;
        public const int GCS_NAD_1983_HARN_Adj_MN_Dakota = 104718;
        public const int GCS_NAD_1983_HARN_Adj_MN_Dodge = 104719;
        public const int GCS_NAD_1983_HARN_Adj_MN_Douglas = 104720;
        public const int GCS_NAD_1983_HARN_Adj_MN_Faribault = 104721;
        public const int GCS_NAD_1983_HARN_Adj_MN_Fillmore = 104722;
        public const int GCS_NAD_1983_HARN_Adj_MN_Freeborn = 104723;
        public const int GCS_NAD_1983_HARN_Adj_MN_Goodhue = 104724;
        public const int GCS_NAD_1983_HARN_Adj_MN_Grant = 104725;
        public const int GCS_NAD_1983_HARN_Adj_MN_Hennepin = 104726;
        public const int GCS_NAD_1983_HARN_Adj_MN_Houston = 104727;
        public const int GCS_NAD_1983_HARN_Adj_MN_Isanti = 104728;
        public const int GCS_NAD_1983_HARN_Adj_MN_Itasca_North = 104729;
        public const int GCS_NAD_1983_HARN_Adj_MN_Itasca_South = 104730;
        public const int GCS_NAD_1983_HARN_Adj_MN_Jackson = 104731;
        public const int GCS_NAD_1983_HARN_Adj_MN_Kanabec = 104732;
        public const int GCS_NAD_1983_HARN_Adj_MN_Kandiyohi = 104733;
        public const int GCS_NAD_1983_HARN_Adj_MN_Kittson = 104734;
        public const int GCS_NAD_1983_HARN_Adj_MN_Koochiching = 104735;
        public const int GCS_NAD_1983_HARN_Adj_MN_Lac_Qui_Parle = 104736;
        public const int GCS_NAD_1983_HARN_Adj_MN_Lake_of_the_Woods_North = 104737;
        public const int GCS_NAD_1983_HARN_Adj_MN_Lake_of_the_Woods_South = 104738;
        public const int GCS_NAD_1983_HARN_Adj_MN_Le_Sueur = 104739;
        public const int GCS_NAD_1983_HARN_Adj_MN_Lincoln = 104740;
        public const int GCS_NAD_1983_HARN_Adj_MN_Lyon = 104741;
        public const int GCS_NAD_1983_HARN_Adj_MN_McLeod = 104742;
        public const int GCS_NAD_1983_HARN_Adj_MN_Mahnomen = 104743;
        public const int GCS_NAD_1983_HARN_Adj_MN_Marshall = 104744;
        public const int GCS_NAD_1983_HARN_Adj_MN_Martin = 104745;
        public const int GCS_NAD_1983_HARN_Adj_MN_Meeker = 104746;
        public const int GCS_NAD_1983_HARN_Adj_MN_Morrison = 104747;
        public const int GCS_NAD_1983_HARN_Adj_MN_Mower = 104748;
        public const int GCS_NAD_1983_HARN_Adj_MN_Murray = 104749;
        public const int GCS_NAD_1983_HARN_Adj_MN_Nicollet = 104750;
        public const int GCS_NAD_1983_HARN_Adj_MN_Nobles = 104751;
        public const int GCS_NAD_1983_HARN_Adj_MN_Norman = 104752;
        public const int GCS_NAD_1983_HARN_Adj_MN_Olmsted = 104753;
        public const int GCS_NAD_1983_HARN_Adj_MN_Ottertail = 104754;
        public const int GCS_NAD_1983_HARN_Adj_MN_Pennington = 104755;
        public const int GCS_NAD_1983_HARN_Adj_MN_Pine = 104756;
        public const int GCS_NAD_1983_HARN_Adj_MN_Pipestone = 104757;
        public const int GCS_NAD_1983_HARN_Adj_MN_Polk = 104758;
        public const int GCS_NAD_1983_HARN_Adj_MN_Pope = 104759;
        public const int GCS_NAD_1983_HARN_Adj_MN_Ramsey = 104760;
        public const int GCS_NAD_1983_HARN_Adj_MN_Red_Lake = 104761;
        public const int GCS_NAD_1983_HARN_Adj_MN_Redwood = 104762;
        public const int GCS_NAD_1983_HARN_Adj_MN_Renville = 104763;
        public const int GCS_NAD_1983_HARN_Adj_MN_Rice = 104764;
        public const int GCS_NAD_1983_HARN_Adj_MN_Rock = 104765;
        public const int GCS_NAD_1983_HARN_Adj_MN_Roseau = 104766;
        /// <summary>
        /// St_Louis appears four times: _North 104767, _Central 104768 and _South 104769, plus a
        /// plain GCS_NAD_1983_HARN_Adj_MN_St_Louis at 104786, the last of the prefixed block. Code
        /// that treats every St_Louis entry alike must test all four values, not just the three
        /// adjacent ones.
        /// </summary>
        public const int GCS_NAD_1983_HARN_Adj_MN_St_Louis_North = 104767;
        public const int GCS_NAD_1983_HARN_Adj_MN_St_Louis_Central = 104768;
        public const int GCS_NAD_1983_HARN_Adj_MN_St_Louis_South = 104769;
        public const int GCS_NAD_1983_HARN_Adj_MN_Scott = 104770;
        public const int GCS_NAD_1983_HARN_Adj_MN_Sherburne = 104771;
        public const int GCS_NAD_1983_HARN_Adj_MN_Sibley = 104772;
        public const int GCS_NAD_1983_HARN_Adj_MN_Stearns = 104773;
        public const int GCS_NAD_1983_HARN_Adj_MN_Steele = 104774;
        public const int GCS_NAD_1983_HARN_Adj_MN_Stevens = 104775;
        public const int GCS_NAD_1983_HARN_Adj_MN_Swift = 104776;
        public const int GCS_NAD_1983_HARN_Adj_MN_Todd = 104777;
        public const int GCS_NAD_1983_HARN_Adj_MN_Traverse = 104778;
        public const int GCS_NAD_1983_HARN_Adj_MN_Wabasha = 104779;
        public const int GCS_NAD_1983_HARN_Adj_MN_Wadena = 104780;
        public const int GCS_NAD_1983_HARN_Adj_MN_Waseca = 104781;
        public const int GCS_NAD_1983_HARN_Adj_MN_Watonwan = 104782;
        public const int GCS_NAD_1983_HARN_Adj_MN_Winona = 104783;
        public const int GCS_NAD_1983_HARN_Adj_MN_Wright = 104784;
        public const int GCS_NAD_1983_HARN_Adj_MN_Yellow_Medicine = 104785;
        public const int GCS_NAD_1983_HARN_Adj_MN_St_Louis = 104786;
        public const int GCS_ITRF_2005 = 104896;
        /// <summary>
        /// Every value from 104900 to 104970 is used, 71 constants. All but two names end in _2000:
        /// GCS_Venus_1985 (104901) and GCS_Mars_1979 (104904) each sit just before their _2000
        /// counterparts.
        /// </summary>
        public const int GCS_Mercury_2000 = 104900;
        public const int GCS_Venus_1985 = 104901;
        public const int GCS_Venus_2000 = 104902;
        public const int GCS_Moon_2000 = 104903;
        public const int GCS_Mars_1979 = 104904;
        public const int GCS_Mars_2000 = 104905;
        public const int GCS_Deimos_2000 = 104906;
        public const int GCS_Phobos_2000 = 104907;
        public const int GCS_Jupiter_2000 = 104908;
        public const int GCS_Adrastea_2000 = 104909;
        public const int GCS_Amalthea_2000 = 104910;
        public const int GCS_Ananke_2000 = 104911;
        public const int GCS_Callisto_2000 = 104912;
        public const int GCS_Carme_2000 = 104913;
        public const int GCS_Elara_2000 = 104914;
        public const int GCS_Europa_2000 = 104915;
        public const int GCS_Ganymede_2000 = 104916;
        public const int GCS_Himalia_2000 = 104917;
        public const int GCS_Io_2000 = 104918;
        public const int GCS_Leda_2000 = 104919;
        public const int GCS_Lysithea_2000 = 104920;
        public const int GCS_Metis_2000 = 104921;
        public const int GCS_Pasiphae_2000 = 104922;
        public const int GCS_Sinope_2000 = 104923;
        public const int GCS_Thebe_2000 = 104924;
        public const int GCS_Saturn_2000 = 104925;
        public const int GCS_Atlas_2000 = 104926;
        public const int GCS_Calypso_2000 = 104927;
        public const int GCS_Dione_2000 = 104928;
        public const int GCS_Enceladus_2000 = 104929;
        public const int GCS_Epimetheus_2000 = 104930;
        public const int GCS_Helene_2000 = 104931;
        public const int GCS_Hyperion_2000 = 104932;
        public const int GCS_Iapetus_2000 = 104933;
        public const int GCS_Janus_2000 = 104934;
        public const int GCS_Mimas_2000 = 104935;
        public const int GCS_Pan_2000 = 104936;
        public const int GCS_Pandora_2000 = 104937;
        public const int GCS_Phoebe_2000 = 104938;
        public const int GCS_Prometheus_2000 = 104939;
        public const int GCS_Rhea_2000 = 104940;
        public const int GCS_Telesto_2000 = 104941;
        public const int GCS_Tethys_2000 = 104942;
        public const int GCS_Titan_2000 = 104943;
        public const int GCS_Uranus_2000 = 104944;
        public const int GCS_Ariel_2000 = 104945;
        public const int GCS_Belinda_2000 = 104946;
        public const int GCS_Bianca_2000 = 104947;
        public const int GCS_Cordelia_2000 = 104948;
        public const int GCS_Cressida_2000 = 104949;
        public const int GCS_Desdemona_2000 = 104950;
        public const int GCS_Juliet_2000 = 104951;
        public const int GCS_Miranda_2000 = 104952;
        public const int GCS_Oberon_2000 = 104953;
        public const int GCS_Ophelia_2000 = 104954;
        public const int GCS_Portia_2000 = 104955;
        public const int GCS_Puck_2000 = 104956;
        public const int GCS_Rosalind_2000 = 104957;
        public const int GCS_Titania_2000 = 104958;
        public const int GCS_Umbriel_2000 = 104959;
        public const int GCS_Neptune_2000 = 104960;
        public const int GCS_Despina_2000 = 104961;
        public const int GCS_Galatea_2000 = 104962;
        public const int GCS_Larissa_2000 = 104963;
        public const int GCS_Naiad_2000 = 104964;
        public const int GCS_Nereid_2000 = 104965;
        public const int GCS_Proteus_2000 = 104966;
        public const int GCS_Thalassa_2000 = 104967;
        public const int GCS_Triton_2000 = 104968;
        public const int GCS_Pluto_2000 = 104969;
        public const int GCS_Charon_2000 = 104970;
        /// <summary>
        /// These last three constants repeat the stems of GCS_HD1909, GCS_IGRS and GCS_MGI_1901
        /// with their own values as suffixes. GCS_MGI_1901_104992 is the largest value in the
        /// table. Any new entry placed after it needs a value above 104992 to keep the ascending
        /// order.
        /// </summary>
        public const int GCS_HD1909_104990 = 104990;
        public const int GCS_IGRS_104991 = 104991;
        public const int GCS_MGI_1901_104992 = 104992;

        #endregion
    }
}
