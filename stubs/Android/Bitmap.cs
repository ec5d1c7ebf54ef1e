// Stand-in for Android's android.graphics.Bitmap: an image held as its encoded bytes (for
// instance a PNG), which the core turns into a Xamarin.Forms Image.
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        public Bitmap(byte[] encodedImage)
        {
            EncodedImage = encodedImage ?? throw new System.ArgumentNullException(nameof(encodedImage));
        }

        internal byte[] EncodedImage { get; }
    }
}
