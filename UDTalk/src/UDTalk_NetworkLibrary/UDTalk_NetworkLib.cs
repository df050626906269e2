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

        public static Color Color_Draw2Media(System.Drawing.Color color)
        {
            byte A = color.A;
            byte R = color.R;
            byte G = color.G;
            byte B = color.B;

            return Color.FromArgb(A, R, G, B);
        }

        public static System.Drawing.Color Color_Media2Draw(Color color)
        {
            int A = (int)color.A;
            int R = (int)color.R;
            int G = (int)color.G;
            int B = (int)color.B;

            return System.Drawing.Color.FromArgb(A, R, G, B);
        }


    }


}
