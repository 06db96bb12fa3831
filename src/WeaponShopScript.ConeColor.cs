/*
 * Declares named colours as integer values, nested in the partial WeaponShopScript class.
 */
using System.Runtime.CompilerServices;
using System.Media;
using System.Windows.Forms;
using System.Security.Cryptography;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;
using System.Drawing.Imaging;


namespace CalveTix
{
	public partial class WeaponShopScript : Script
	{
		public enum ConeColor
		{
			White = 1,
			/// <summary>
			/// Black implicitly takes 2. No member has the value 4.
			/// </summary>
			Black,
			LightGray = 3,
			DarkGray = 5,
			Red = 6,
			/// <summary>
			/// Each member from here counts up by one from Red's 6, so Pink ends at 24.
			/// </summary>
			LightRed,
			DarkRed,
			Blue,
			LightBlue,
			DarkBlue,
			Yellow,
			LightYellow,
			DarkYellow,
			Orange,
			LightOrange,
			DarkOrange,
			Green,
			LightGreen,
			DarkGreen,
			Purple,
			LightPurple,
			DarkPurple,
			Pink
		}
	}
}
