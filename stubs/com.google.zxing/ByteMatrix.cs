// Stand-in for the old ZXing port's com.google.zxing.common.ByteMatrix: a matrix of modules,
// 0 for black and -1 (255) for white, as the old writers rendered them.
namespace com.google.zxing.common
{
    public sealed class ByteMatrix
    {
        private readonly sbyte[][] bytes;
        private readonly int width;
        private readonly int height;

        internal ByteMatrix(ZXing.Common.BitMatrix matrix)
        {
            width = matrix.Width;
            height = matrix.Height;
            bytes = new sbyte[height][];
            for (int y = 0; y < height; y++)
            {
                bytes[y] = new sbyte[width];
                for (int x = 0; x < width; x++)
                {
                    bytes[y][x] = matrix[x, y] ? (sbyte)0 : (sbyte)(-1);
                }
            }
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }

        public sbyte get_Renamed(int x, int y)
        {
            return bytes[y][x];
        }
    }
}
