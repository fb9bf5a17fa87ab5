namespace Avatar
{
    public static class Setting
    {
        // Capture area in screen pixels, scaled by DPI.
        public static int sourceX;
        public static int sourceY;
        public static int CaptureWidth;
        public static int CaptureHeight;
        // Screen scaling in percent.
        public static int DPI = 100;
    }
}
