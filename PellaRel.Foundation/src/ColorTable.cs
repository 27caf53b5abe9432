namespace PellaRel.Foundation
{
    /// <summary>
    /// 常用颜色表
    /// </summary>
	public class ColorTable
    {
		public static readonly Vector3 _浓汤_乳脂 = ColorTable.RGB(0xFF, 0xE4, 0xC4);

		/// <summary>
		/// RGB表示颜色
		/// </summary>
		/// <param name="r"></param>
		/// <param name="g"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static Vector3 RGB(byte r, byte g, byte b)
        {
            // Each byte is divided by 255, so 0 maps to 0.0, 0xFF to 1.0 and 0x80 to about 0.502.
            return new Vector3(r / 255.0f, g / 255.0f, b / 255.0f);
        }
        /// <summary>
        /// get the hex format of a RGB
        /// </summary>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static uint ToHex(byte r, byte g, byte b)
        {
            // Red goes in the low byte and blue in bits 16-23, so r=0xFF, g=0x80, b=0x00 gives
            // 0x0080FF. This is the reverse of the layout Hex reads.
            uint rgb = (((uint)b) << 16) | (((uint)g) << 8) | ((uint)r);
            return rgb;
        }

        /// <summary>
        /// get the hex format of a RGB
        /// </summary>
        /// <param name="clr"></param>
        /// <returns></returns>
        public static uint ToHex(Vector3 clr)
        {
            // The components x, y and z are taken as r, g and b and should lie in 0..1. The
            // float-to-byte cast truncates rather than rounds, so 0.5 becomes 127, not 128.
            uint rgb = ToHex((byte)(clr.x * 255.0f), (byte)(clr.y * 255.0f), (byte)(clr.z * 255.0f));
            return rgb;
        }
        /// <summary>
        /// convert hex format '0xff0000' to a color
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static Vector3 Hex(uint hex)
        {
            Vector3 c = new Vector3();
            // The input is read as 0xRRGGBB, with red in bits 16-23 and blue in the low byte. For
            // example, 0xFF8000 gives (1.0, 0.502, 0.0). The mask ignores bits above 24.
            c.x = ((hex >> 0x10) & 0xFF) / 255.0f;
            c.y = ((hex >> 0x08) & 0xFF) / 255.0f;
            c.z = ((hex >> 0x00) & 0xFF) / 255.0f;
            return c;
        }

        /// <summary>
        /// Each colour is declared twice: the English name through Hex and the Chinese name through
        /// RGB, with the same byte values. Nothing ties the two together, so a change to one must
        /// be repeated in the other. The initialisers call only the static helpers above and read
        /// no other field, so their order does not matter.
        /// </summary>
        public static readonly Vector3 LightPink = ColorTable.Hex(0xFFB6C1);
        public static readonly Vector3 浅粉红 = ColorTable.RGB(0xFF, 0xB6, 0xC1);
        public static readonly Vector3 Pink = ColorTable.Hex(0xFFC0CB);
        public static readonly Vector3 粉红 = ColorTable.RGB(0xFF, 0xC0, 0xCB);
        public static readonly Vector3 Crimson = ColorTable.Hex(0xDC143C);
        public static readonly Vector3 猩红 = ColorTable.RGB(0xDC, 0x14, 0x3C);
        public static readonly Vector3 LavenderBlush = ColorTable.Hex(0xFFF0F5);
        public static readonly Vector3 脸红的淡紫色 = ColorTable.RGB(0xFF, 0xF0, 0xF5);
        public static readonly Vector3 PaleVioletRed = ColorTable.Hex(0xDB7093);
        public static readonly Vector3 苍白的紫罗兰红色 = ColorTable.RGB(0xDB, 0x70, 0x93);
        public static readonly Vector3 HotPink = ColorTable.Hex(0xFF69B4);
        public static readonly Vector3 热情的粉红 = ColorTable.RGB(0xFF, 0x69, 0xB4);
        public static readonly Vector3 DeepPink = ColorTable.Hex(0xFF1493);
        public static readonly Vector3 深粉色 = ColorTable.RGB(0xFF, 0x14, 0x93);
        public static readonly Vector3 MediumVioletRed = ColorTable.Hex(0xC71585);
        public static readonly Vector3 适中的紫罗兰红色 = ColorTable.RGB(0xC7, 0x15, 0x85);
        public static readonly Vector3 Orchid = ColorTable.Hex(0xDA70D6);
        public static readonly Vector3 兰花的紫色 = ColorTable.RGB(0xDA, 0x70, 0xD6);
        public static readonly Vector3 Thistle = ColorTable.Hex(0xD8BFD8);
        public static readonly Vector3 蓟 = ColorTable.RGB(0xD8, 0xBF, 0xD8);
        public static readonly Vector3 plum = ColorTable.Hex(0xDDA0DD);
        public static readonly Vector3 李子 = ColorTable.RGB(0xDD, 0xA0, 0xDD);
        public static readonly Vector3 Violet = ColorTable.Hex(0xEE82EE);
        public static readonly Vector3 紫罗兰 = ColorTable.RGB(0xEE, 0x82, 0xEE);
        public static readonly Vector3 Magenta = ColorTable.Hex(0xFF00FF);
        public static readonly Vector3 洋红 = ColorTable.RGB(0xFF, 0x00, 0xFF);
        /// <summary>
        /// Fuchsia holds the same value as Magenta.
        /// </summary>
        public static readonly Vector3 Fuchsia = ColorTable.Hex(0xFF00FF);
        public static readonly Vector3 灯笼海棠_紫红色_ = ColorTable.RGB(0xFF, 0x00, 0xFF);
        public static readonly Vector3 DarkMagenta = ColorTable.Hex(0x8B008B);
        public static readonly Vector3 深洋红色 = ColorTable.RGB(0x8B, 0x00, 0x8B);
        public static readonly Vector3 Purple = ColorTable.Hex(0x800080);
        public static readonly Vector3 紫色 = ColorTable.RGB(0x80, 0x00, 0x80);
        public static readonly Vector3 MediumOrchid = ColorTable.Hex(0xBA55D3);
        public static readonly Vector3 适中的兰花紫 = ColorTable.RGB(0xBA, 0x55, 0xD3);
        public static readonly Vector3 DarkVoilet = ColorTable.Hex(0x9400D3);
        public static readonly Vector3 深紫罗兰色 = ColorTable.RGB(0x94, 0x00, 0xD3);
        public static readonly Vector3 DarkOrchid = ColorTable.Hex(0x9932CC);
        public static readonly Vector3 深兰花紫 = ColorTable.RGB(0x99, 0x32, 0xCC);
        public static readonly Vector3 Indigo = ColorTable.Hex(0x4B0082);
        public static readonly Vector3 靛青 = ColorTable.RGB(0x4B, 0x00, 0x82);
        public static readonly Vector3 BlueViolet = ColorTable.Hex(0x8A2BE2);
        public static readonly Vector3 深紫罗兰的蓝色 = ColorTable.RGB(0x8A, 0x2B, 0xE2);
        public static readonly Vector3 MediumPurple = ColorTable.Hex(0x9370DB);
        public static readonly Vector3 适中的紫色 = ColorTable.RGB(0x93, 0x70, 0xDB);
        public static readonly Vector3 MediumSlateBlue = ColorTable.Hex(0x7B68EE);
        public static readonly Vector3 适中的板岩暗蓝灰色 = ColorTable.RGB(0x7B, 0x68, 0xEE);
        public static readonly Vector3 SlateBlue = ColorTable.Hex(0x6A5ACD);
        public static readonly Vector3 板岩暗蓝灰色 = ColorTable.RGB(0x6A, 0x5A, 0xCD);
        public static readonly Vector3 DarkSlateBlue = ColorTable.Hex(0x483D8B);
        public static readonly Vector3 深岩暗蓝灰色 = ColorTable.RGB(0x48, 0x3D, 0x8B);
        public static readonly Vector3 Lavender = ColorTable.Hex(0xE6E6FA);
        public static readonly Vector3 熏衣草花的淡紫色 = ColorTable.RGB(0xE6, 0xE6, 0xFA);
        public static readonly Vector3 GhostWhite = ColorTable.Hex(0xF8F8FF);
        public static readonly Vector3 幽灵的白色 = ColorTable.RGB(0xF8, 0xF8, 0xFF);
        public static readonly Vector3 Blue = ColorTable.Hex(0x0000FF);
        public static readonly Vector3 纯蓝 = ColorTable.RGB(0x00, 0x00, 0xFF);
        public static readonly Vector3 MediumBlue = ColorTable.Hex(0x0000CD);
        public static readonly Vector3 适中的蓝色 = ColorTable.RGB(0x00, 0x00, 0xCD);
        public static readonly Vector3 MidnightBlue = ColorTable.Hex(0x191970);
        public static readonly Vector3 午夜的蓝色 = ColorTable.RGB(0x19, 0x19, 0x70);
        public static readonly Vector3 DarkBlue = ColorTable.Hex(0x00008B);
        public static readonly Vector3 深蓝色 = ColorTable.RGB(0x00, 0x00, 0x8B);
        public static readonly Vector3 Navy = ColorTable.Hex(0x000080);
        public static readonly Vector3 海军蓝 = ColorTable.RGB(0x00, 0x00, 0x80);
        public static readonly Vector3 RoyalBlue = ColorTable.Hex(0x4169E1);
        public static readonly Vector3 皇军蓝 = ColorTable.RGB(0x41, 0x69, 0xE1);
        public static readonly Vector3 CornflowerBlue = ColorTable.Hex(0x6495ED);
        public static readonly Vector3 矢车菊的蓝色 = ColorTable.RGB(0x64, 0x95, 0xED);
        public static readonly Vector3 LightSteelBlue = ColorTable.Hex(0xB0C4DE);
        public static readonly Vector3 淡钢蓝 = ColorTable.RGB(0xB0, 0xC4, 0xDE);
        public static readonly Vector3 LightSlateGray = ColorTable.Hex(0x778899);
        public static readonly Vector3 浅石板灰 = ColorTable.RGB(0x77, 0x88, 0x99);
        public static readonly Vector3 SlateGray = ColorTable.Hex(0x708090);
        public static readonly Vector3 石板灰 = ColorTable.RGB(0x70, 0x80, 0x90);
        public static readonly Vector3 DoderBlue = ColorTable.Hex(0x1E90FF);
        public static readonly Vector3 道奇蓝 = ColorTable.RGB(0x1E, 0x90, 0xFF);
        public static readonly Vector3 AliceBlue = ColorTable.Hex(0xF0F8FF);
        public static readonly Vector3 爱丽丝蓝 = ColorTable.RGB(0xF0, 0xF8, 0xFF);
        public static readonly Vector3 SteelBlue = ColorTable.Hex(0x4682B4);
        public static readonly Vector3 钢蓝 = ColorTable.RGB(0x46, 0x82, 0xB4);
        public static readonly Vector3 LightSkyBlue = ColorTable.Hex(0x87CEFA);
        public static readonly Vector3 淡蓝色 = ColorTable.RGB(0x87, 0xCE, 0xFA);
        public static readonly Vector3 SkyBlue = ColorTable.Hex(0x87CEEB);
        public static readonly Vector3 天蓝色 = ColorTable.RGB(0x87, 0xCE, 0xEB);
        public static readonly Vector3 DeepSkyBlue = ColorTable.Hex(0x00BFFF);
        public static readonly Vector3 深天蓝 = ColorTable.RGB(0x00, 0xBF, 0xFF);
        public static readonly Vector3 LightBlue = ColorTable.Hex(0xADD8E6);
        public static readonly Vector3 淡蓝 = ColorTable.RGB(0xAD, 0xD8, 0xE6);
        public static readonly Vector3 PowDerBlue = ColorTable.Hex(0xB0E0E6);
        public static readonly Vector3 火药蓝 = ColorTable.RGB(0xB0, 0xE0, 0xE6);
        public static readonly Vector3 CadetBlue = ColorTable.Hex(0x5F9EA0);
        public static readonly Vector3 军校蓝 = ColorTable.RGB(0x5F, 0x9E, 0xA0);
        public static readonly Vector3 Azure = ColorTable.Hex(0xF0FFFF);
        public static readonly Vector3 蔚蓝色 = ColorTable.RGB(0xF0, 0xFF, 0xFF);
        public static readonly Vector3 LightCyan = ColorTable.Hex(0xE1FFFF);
        public static readonly Vector3 淡青色 = ColorTable.RGB(0xE1, 0xFF, 0xFF);
        public static readonly Vector3 PaleTurquoise = ColorTable.Hex(0xAFEEEE);
        public static readonly Vector3 苍白的绿宝石 = ColorTable.RGB(0xAF, 0xEE, 0xEE);
        public static readonly Vector3 Cyan = ColorTable.Hex(0x00FFFF);
        public static readonly Vector3 青色 = ColorTable.RGB(0x00, 0xFF, 0xFF);
        /// <summary>
        /// Aqua holds the same value as Cyan.
        /// </summary>
        public static readonly Vector3 Aqua = ColorTable.Hex(0x00FFFF);
        public static readonly Vector3 水绿色 = ColorTable.RGB(0x00, 0xFF, 0xFF);
        public static readonly Vector3 DarkTurquoise = ColorTable.Hex(0x00CED1);
        public static readonly Vector3 深绿宝石 = ColorTable.RGB(0x00, 0xCE, 0xD1);
        public static readonly Vector3 DarkSlateGray = ColorTable.Hex(0x2F4F4F);
        public static readonly Vector3 深石板灰 = ColorTable.RGB(0x2F, 0x4F, 0x4F);
        public static readonly Vector3 DarkCyan = ColorTable.Hex(0x008B8B);
        public static readonly Vector3 深青色 = ColorTable.RGB(0x00, 0x8B, 0x8B);
        public static readonly Vector3 Teal = ColorTable.Hex(0x008080);
        public static readonly Vector3 水鸭色 = ColorTable.RGB(0x00, 0x80, 0x80);
        public static readonly Vector3 MediumTurquoise = ColorTable.Hex(0x48D1CC);
        public static readonly Vector3 适中的绿宝石 = ColorTable.RGB(0x48, 0xD1, 0xCC);
        public static readonly Vector3 LightSeaGreen = ColorTable.Hex(0x20B2AA);
        public static readonly Vector3 浅海洋绿 = ColorTable.RGB(0x20, 0xB2, 0xAA);
        public static readonly Vector3 Turquoise = ColorTable.Hex(0x40E0D0);
        public static readonly Vector3 绿宝石 = ColorTable.RGB(0x40, 0xE0, 0xD0);
        public static readonly Vector3 Auqamarin = ColorTable.Hex(0x7FFFAA);
        public static readonly Vector3 绿玉_碧绿色 = ColorTable.RGB(0x7F, 0xFF, 0xAA);
        public static readonly Vector3 MediumAquamarine = ColorTable.Hex(0x66CDAA);
        public static readonly Vector3 适中的碧绿色 = ColorTable.RGB(0x66, 0xCD, 0xAA);
        public static readonly Vector3 MediumSpringGreen = ColorTable.Hex(0x00FA9A);
        public static readonly Vector3 适中的春天的绿色 = ColorTable.RGB(0x00, 0xFA, 0x9A);
        public static readonly Vector3 MintCream = ColorTable.Hex(0xF5FFFA);
        public static readonly Vector3 薄荷奶油 = ColorTable.RGB(0xF5, 0xFF, 0xFA);
        public static readonly Vector3 SpringGreen = ColorTable.Hex(0x00FF7F);
        public static readonly Vector3 春天的绿色 = ColorTable.RGB(0x00, 0xFF, 0x7F);
        public static readonly Vector3 SeaGreen = ColorTable.Hex(0x2E8B57);
        public static readonly Vector3 海洋绿 = ColorTable.RGB(0x2E, 0x8B, 0x57);
        public static readonly Vector3 Honeydew = ColorTable.Hex(0xF0FFF0);
        public static readonly Vector3 蜂蜜 = ColorTable.RGB(0xF0, 0xFF, 0xF0);
        public static readonly Vector3 LightGreen = ColorTable.Hex(0x90EE90);
        public static readonly Vector3 淡绿色 = ColorTable.RGB(0x90, 0xEE, 0x90);
        public static readonly Vector3 PaleGreen = ColorTable.Hex(0x98FB98);
        public static readonly Vector3 苍白的绿色 = ColorTable.RGB(0x98, 0xFB, 0x98);
        public static readonly Vector3 DarkSeaGreen = ColorTable.Hex(0x8FBC8F);
        public static readonly Vector3 深海洋绿 = ColorTable.RGB(0x8F, 0xBC, 0x8F);
        public static readonly Vector3 LimeGreen = ColorTable.Hex(0x32CD32);
        public static readonly Vector3 酸橙绿 = ColorTable.RGB(0x32, 0xCD, 0x32);
        public static readonly Vector3 Lime = ColorTable.Hex(0x00FF00);
        public static readonly Vector3 酸橙色 = ColorTable.RGB(0x00, 0xFF, 0x00);
        public static readonly Vector3 ForestGreen = ColorTable.Hex(0x228B22);
        public static readonly Vector3 森林绿 = ColorTable.RGB(0x22, 0x8B, 0x22);
        public static readonly Vector3 Green = ColorTable.Hex(0x008000);
        public static readonly Vector3 纯绿 = ColorTable.RGB(0x00, 0x80, 0x00);
        /// <summary>
        /// 0x6400 equals 0x006400: red 0, green 0x64, blue 0.
        /// </summary>
        public static readonly Vector3 DarkGreen = ColorTable.Hex(0x6400);
        public static readonly Vector3 深绿色 = ColorTable.RGB(0x00, 0x64, 0x00);
        public static readonly Vector3 Chartreuse = ColorTable.Hex(0x7FFF00);
        public static readonly Vector3 查特酒绿 = ColorTable.RGB(0x7F, 0xFF, 0x00);
        public static readonly Vector3 LawnGreen = ColorTable.Hex(0x7CFC00);
        public static readonly Vector3 草坪绿 = ColorTable.RGB(0x7C, 0xFC, 0x00);
        public static readonly Vector3 GreenYellow = ColorTable.Hex(0xADFF2F);
        public static readonly Vector3 绿黄色 = ColorTable.RGB(0xAD, 0xFF, 0x2F);
        public static readonly Vector3 OliveDrab = ColorTable.Hex(0x6B8E23);
        public static readonly Vector3 橄榄土褐色 = ColorTable.RGB(0x6B, 0x8E, 0x23);
        public static readonly Vector3 Beige = ColorTable.Hex(0xF5F5DC);
        public static readonly Vector3 米色_浅褐色_ = ColorTable.RGB(0xF5, 0xF5, 0xDC);
        public static readonly Vector3 LightGoldenrodYellow = ColorTable.Hex(0xFAFAD2);
        public static readonly Vector3 浅秋麒麟黄 = ColorTable.RGB(0xFA, 0xFA, 0xD2);
        public static readonly Vector3 Ivory = ColorTable.Hex(0xFFFFF0);
        public static readonly Vector3 象牙 = ColorTable.RGB(0xFF, 0xFF, 0xF0);
        public static readonly Vector3 LightYellow = ColorTable.Hex(0xFFFFE0);
        public static readonly Vector3 浅黄色 = ColorTable.RGB(0xFF, 0xFF, 0xE0);
        public static readonly Vector3 Yellow = ColorTable.Hex(0xFFFF00);
        public static readonly Vector3 纯黄 = ColorTable.RGB(0xFF, 0xFF, 0x00);
        public static readonly Vector3 Olive = ColorTable.Hex(0x808000);
        public static readonly Vector3 橄榄 = ColorTable.RGB(0x80, 0x80, 0x00);
        public static readonly Vector3 DarkKhaki = ColorTable.Hex(0xBDB76B);
        public static readonly Vector3 深卡其布 = ColorTable.RGB(0xBD, 0xB7, 0x6B);
        public static readonly Vector3 LemonChiffon = ColorTable.Hex(0xFFFACD);
        public static readonly Vector3 柠檬薄纱 = ColorTable.RGB(0xFF, 0xFA, 0xCD);
        public static readonly Vector3 PaleGodenrod = ColorTable.Hex(0xEEE8AA);
        public static readonly Vector3 灰秋麒麟 = ColorTable.RGB(0xEE, 0xE8, 0xAA);
        public static readonly Vector3 Khaki = ColorTable.Hex(0xF0E68C);
        public static readonly Vector3 卡其布 = ColorTable.RGB(0xF0, 0xE6, 0x8C);
        public static readonly Vector3 Gold = ColorTable.Hex(0xFFD700);
        public static readonly Vector3 金 = ColorTable.RGB(0xFF, 0xD7, 0x00);
        public static readonly Vector3 Cornislk = ColorTable.Hex(0xFFF8DC);
        public static readonly Vector3 玉米色 = ColorTable.RGB(0xFF, 0xF8, 0xDC);
        public static readonly Vector3 GoldEnrod = ColorTable.Hex(0xDAA520);
        public static readonly Vector3 秋麒麟 = ColorTable.RGB(0xDA, 0xA5, 0x20);
        public static readonly Vector3 FloralWhite = ColorTable.Hex(0xFFFAF0);
        public static readonly Vector3 花的白色 = ColorTable.RGB(0xFF, 0xFA, 0xF0);
        public static readonly Vector3 OldLace = ColorTable.Hex(0xFDF5E6);
        public static readonly Vector3 老饰带 = ColorTable.RGB(0xFD, 0xF5, 0xE6);
        public static readonly Vector3 Wheat = ColorTable.Hex(0xF5DEB3);
        public static readonly Vector3 小麦色 = ColorTable.RGB(0xF5, 0xDE, 0xB3);
        public static readonly Vector3 Moccasin = ColorTable.Hex(0xFFE4B5);
        public static readonly Vector3 鹿皮鞋 = ColorTable.RGB(0xFF, 0xE4, 0xB5);
        public static readonly Vector3 Orange = ColorTable.Hex(0xFFA500);
        public static readonly Vector3 橙色 = ColorTable.RGB(0xFF, 0xA5, 0x00);
        public static readonly Vector3 PapayaWhip = ColorTable.Hex(0xFFEFD5);
        public static readonly Vector3 番木瓜 = ColorTable.RGB(0xFF, 0xEF, 0xD5);
        public static readonly Vector3 BlanchedAlmond = ColorTable.Hex(0xFFEBCD);
        public static readonly Vector3 漂白的杏仁 = ColorTable.RGB(0xFF, 0xEB, 0xCD);
        public static readonly Vector3 NavajoWhite = ColorTable.Hex(0xFFDEAD);
        public static readonly Vector3 Navajo白 = ColorTable.RGB(0xFF, 0xDE, 0xAD);
        public static readonly Vector3 AntiqueWhite = ColorTable.Hex(0xFAEBD7);
        public static readonly Vector3 古代的白色 = ColorTable.RGB(0xFA, 0xEB, 0xD7);
        public static readonly Vector3 Tan = ColorTable.Hex(0xD2B48C);
        public static readonly Vector3 晒黑 = ColorTable.RGB(0xD2, 0xB4, 0x8C);
        public static readonly Vector3 BrulyWood = ColorTable.Hex(0xDEB887);
        public static readonly Vector3 结实的树 = ColorTable.RGB(0xDE, 0xB8, 0x87);
        public static readonly Vector3 Bisque = ColorTable.Hex(0xFFE4C4);
        public static readonly Vector3 番茄等 = ColorTable.RGB(0xFF, 0xE4, 0xC4);
        public static readonly Vector3 DarkOrange = ColorTable.Hex(0xFF8C00);
        public static readonly Vector3 深橙色 = ColorTable.RGB(0xFF, 0x8C, 0x00);
        public static readonly Vector3 Linen = ColorTable.Hex(0xFAF0E6);
        public static readonly Vector3 亚麻布 = ColorTable.RGB(0xFA, 0xF0, 0xE6);
        public static readonly Vector3 Peru = ColorTable.Hex(0xCD853F);
        public static readonly Vector3 秘鲁 = ColorTable.RGB(0xCD, 0x85, 0x3F);
        public static readonly Vector3 PeachPuff = ColorTable.Hex(0xFFDAB9);
        public static readonly Vector3 桃色 = ColorTable.RGB(0xFF, 0xDA, 0xB9);
        public static readonly Vector3 SandyBrown = ColorTable.Hex(0xF4A460);
        public static readonly Vector3 沙棕色 = ColorTable.RGB(0xF4, 0xA4, 0x60);
        public static readonly Vector3 Chocolate = ColorTable.Hex(0xD2691E);
        public static readonly Vector3 巧克力 = ColorTable.RGB(0xD2, 0x69, 0x1E);
        public static readonly Vector3 SaddleBrown = ColorTable.Hex(0x8B4513);
        public static readonly Vector3 马鞍棕色 = ColorTable.RGB(0x8B, 0x45, 0x13);
        public static readonly Vector3 SeaShell = ColorTable.Hex(0xFFF5EE);
        public static readonly Vector3 海贝壳 = ColorTable.RGB(0xFF, 0xF5, 0xEE);
        public static readonly Vector3 Sienna = ColorTable.Hex(0xA0522D);
        public static readonly Vector3 黄土赭色 = ColorTable.RGB(0xA0, 0x52, 0x2D);
        public static readonly Vector3 LightSalmon = ColorTable.Hex(0xFFA07A);
        public static readonly Vector3 浅鲜肉_鲑鱼_色 = ColorTable.RGB(0xFF, 0xA0, 0x7A);
        public static readonly Vector3 Coral = ColorTable.Hex(0xFF7F50);
        public static readonly Vector3 珊瑚 = ColorTable.RGB(0xFF, 0x7F, 0x50);
        public static readonly Vector3 OrangeRed = ColorTable.Hex(0xFF4500);
        public static readonly Vector3 橙红色 = ColorTable.RGB(0xFF, 0x45, 0x00);
        public static readonly Vector3 DarkSalmon = ColorTable.Hex(0xE9967A);
        public static readonly Vector3 深鲜肉_鲑鱼_色 = ColorTable.RGB(0xE9, 0x96, 0x7A);
        public static readonly Vector3 Tomato = ColorTable.Hex(0xFF6347);
        public static readonly Vector3 番茄 = ColorTable.RGB(0xFF, 0x63, 0x47);
        public static readonly Vector3 MistyRose = ColorTable.Hex(0xFFE4E1);
        public static readonly Vector3 薄雾玫瑰 = ColorTable.RGB(0xFF, 0xE4, 0xE1);
        public static readonly Vector3 Salmon = ColorTable.Hex(0xFA8072);
        public static readonly Vector3 鲜肉_鲑鱼_色 = ColorTable.RGB(0xFA, 0x80, 0x72);
        public static readonly Vector3 Snow = ColorTable.Hex(0xFFFAFA);
        public static readonly Vector3 雪 = ColorTable.RGB(0xFF, 0xFA, 0xFA);
        public static readonly Vector3 LightCoral = ColorTable.Hex(0xF08080);
        public static readonly Vector3 淡珊瑚色 = ColorTable.RGB(0xF0, 0x80, 0x80);
        public static readonly Vector3 RosyBrown = ColorTable.Hex(0xBC8F8F);
        public static readonly Vector3 玫瑰棕色 = ColorTable.RGB(0xBC, 0x8F, 0x8F);
        public static readonly Vector3 IndianRed = ColorTable.Hex(0xCD5C5C);
        public static readonly Vector3 印度红 = ColorTable.RGB(0xCD, 0x5C, 0x5C);
        public static readonly Vector3 Red = ColorTable.Hex(0xFF0000);
        public static readonly Vector3 纯红 = ColorTable.RGB(0xFF, 0x00, 0x00);
        public static readonly Vector3 Brown = ColorTable.Hex(0xA52A2A);
        public static readonly Vector3 棕色 = ColorTable.RGB(0xA5, 0x2A, 0x2A);
        public static readonly Vector3 FireBrick = ColorTable.Hex(0xB22222);
        public static readonly Vector3 耐火砖 = ColorTable.RGB(0xB2, 0x22, 0x22);
        public static readonly Vector3 DarkRed = ColorTable.Hex(0x8B0000);
        public static readonly Vector3 深红色 = ColorTable.RGB(0x8B, 0x00, 0x00);
        public static readonly Vector3 Maroon = ColorTable.Hex(0x800000);
        public static readonly Vector3 栗色 = ColorTable.RGB(0x80, 0x00, 0x00);
        public static readonly Vector3 White = ColorTable.Hex(0xFFFFFF);
        public static readonly Vector3 纯白 = ColorTable.RGB(0xFF, 0xFF, 0xFF);
        public static readonly Vector3 WhiteSmoke = ColorTable.Hex(0xF5F5F5);
        public static readonly Vector3 白烟 = ColorTable.RGB(0xF5, 0xF5, 0xF5);
        public static readonly Vector3 Gainsboro = ColorTable.Hex(0xDCDCDC);
        public static readonly Vector3 亮灰 = ColorTable.RGB(0xDC, 0xDC, 0xDC);
        public static readonly Vector3 LightGrey = ColorTable.Hex(0xD3D3D3);
        public static readonly Vector3 浅灰色 = ColorTable.RGB(0xD3, 0xD3, 0xD3);
        public static readonly Vector3 Silver = ColorTable.Hex(0xC0C0C0);
        public static readonly Vector3 银白色 = ColorTable.RGB(0xC0, 0xC0, 0xC0);
        public static readonly Vector3 DarkGray = ColorTable.Hex(0xA9A9A9);
        public static readonly Vector3 深灰色 = ColorTable.RGB(0xA9, 0xA9, 0xA9);
        public static readonly Vector3 Gray = ColorTable.Hex(0x808080);
        public static readonly Vector3 灰色 = ColorTable.RGB(0x80, 0x80, 0x80);
        public static readonly Vector3 DimGray = ColorTable.Hex(0x696969);
        public static readonly Vector3 暗淡的灰色 = ColorTable.RGB(0x69, 0x69, 0x69);
        public static readonly Vector3 Black = ColorTable.Hex(0x000000);
        public static readonly Vector3 纯黑 = ColorTable.RGB(0x00, 0x00, 0x00);
    }
}
