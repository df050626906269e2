/*
 * Holds process-wide static settings: four WPF media colors, a name and user information shared
 * with others. It also converts colors between System.Drawing and System.Windows.Media, since
 * Color here means the media type.
 */
using System.Windows.Media;
using System.Net.Sockets;
using System.Drawing;
using System.ServiceModel;
using System.IO.Compression;
using System.Web;
using System.Net.NetworkInformation;
using System.Net.Http;
using Color = System.Windows.Media.Color;

namespace UDTalk_NetworkLibrary
{
    public class UDTalk_NetworkLib
    {
        public static Color SelectingBackgroundColor;
        public static Color BackgroundColor;
        public static Color ForegroundColor;
        public static Color EditingColor;
        public static string Name;
        public static string SharingUserInfo; //다른 사용자들에게 공유할 사용자 정보

        /// <summary>
        /// Copies each of alpha, red, green and blue unchanged, so a round trip through
        /// Color_Media2Draw keeps the same ARGB values.
        /// </summary>
        public static Color Color_Draw2Media(System.Drawing.Color color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static System.Drawing.Color Color_Media2Draw(Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }


    }


}
