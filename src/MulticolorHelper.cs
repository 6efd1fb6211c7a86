/*
 * Turns a bitmap into a multicolour character set. LoadImage reads the file, checks that it splits
 * into 4×8 pixel cells and holds at most four colours, and records those colours in colorList.
 * CreateTiles then cuts the image into cells, stores each distinct cell once in tileArray, and
 * records in tileMap which stored cell belongs at each position. GetCharset packs tileArray into
 * bytes. The calls must come in that order, because each reads fields the one before it fills.
 */
using System;
using System.Collections;

using System.Drawing;


namespace Multicolor2Char
    {
    class MulticolorHelper
        {
        /// <summary>
        /// Replaced by every LoadImage call, even when the checks then fail.
        /// </summary>
        private BitmapHelper.RoBitmap bitmap;

        public BitmapHelper.RoBitmap Bitmap
            {
            get { return bitmap; }
            set { bitmap = value; }
            }
        
        /// <summary>
        /// Holds the distinct colours in the order they first appear, scanning rows top to bottom
        /// and each row left to right. A pixel's 2-bit value is its colour's position in this list.
        /// </summary>
        private System.Collections.ArrayList colorList;

        public System.Collections.ArrayList ColorList
            {
            get { return colorList; }
            set { colorList = value; }
            }

        /// <summary>
        /// Maps a cell's hash to that cell's index in tileArray.
        /// </summary>
        private System.Collections.Hashtable tileList;
        private ArrayList tileArray;
        /// <summary>
        /// Holds one tileArray index per cell, in row-major cell order, so it rebuilds the image
        /// from the character set.
        /// </summary>
        private ArrayList tileMap;

        public System.Collections.Hashtable TileList
            {
            get { return tileList; }
            set { tileList = value; }
            }
        public System.Collections.ArrayList TileArray
            {
            get { return tileArray; }
            set { tileArray = value; }
            }
        public System.Collections.ArrayList TileMap
            {
            get { return tileMap; }
            set { tileMap = value; }
            }

        /// <summary>
        /// Bit 0 is the least significant bit, so GetBit(0x05, 2) is true and GetBit(0x05, 1) is
        /// false.
        /// </summary>
        public static bool GetBit(byte b, int bitNumber)
            {
            return (b & (1 << bitNumber)) != 0;
            }
                    
        /// <summary>
        /// An empty result means the bitmap passed every check. Only the first failing size check
        /// is reported, and colours are counted only when the size is valid.
        /// </summary>
        public string LoadImage(string filename)
            {
            string errorMessage = "";
            
            // A width and height of 0 together are taken to mean the file could not be read or has
            // no pixels.
            bitmap = new BitmapHelper.RoBitmap(filename);
            
            if (Bitmap.Width == 0 && Bitmap.Height == 0)
                {
                errorMessage += "Bitmap file is unknown or empty!\n";
                }
            else if (Bitmap.Width % 4 != 0)
                {
                errorMessage += "Bitmap width has to be a multiple of 4!\n";
                }
            else if (Bitmap.Height % 8 != 0)
                {
                errorMessage += "Bitmap height has to be a multiple of 8!\n";
                }
            else
                {
                /* here we can create the colorsList according to the images colors */
                colorList = new ArrayList();

                for (int height = 0; height < Bitmap.Height; height++)
                    {
                    for (int width = 0; width < Bitmap.Width; width++)
                        {
                        Color c = Bitmap.GetPixel(width, height);

                        if (!ColorList.Contains(c))
                            {
                            ColorList.Add(c);
                            }
                        }
                    }
                // Collection goes on past four colours, so the list always has the full set of
                // distinct colours.
                if (ColorList.Count > 4)
                    errorMessage += "Bitmap can only contain 4 Colors!\n";
                }

            return errorMessage;                
            }

        /// <summary>
        /// Needs a successful LoadImage first. Returns the number of distinct cells. For example,
        /// an 8×8 image holds two cells; if they are equal, tileMap is [0, 0] and the result is 1.
        /// </summary>
        public int CreateTiles()
            {
            tileMap = new System.Collections.ArrayList();
            tileList = new System.Collections.Hashtable();
            tileArray = new System.Collections.ArrayList();

            // One buffer is reused for every cell and overwritten each time.
            int[] tile = new int[32];
                        
            for (int heightOff = 0; heightOff < Bitmap.Height / 8; heightOff++)
                {
                for (int widthOff = 0; widthOff < Bitmap.Width / 4; widthOff++)
                    {
                    for (int y = 0; y < 8; y++)
                        {
                        for (int x = 0; x < 4; x++)
                            {
                            int realx = widthOff * 4 + x;
                            int realy = heightOff * 8 + y;

                            Color c = Bitmap.GetPixel(realx, realy);
                            
                            // With at most four colours loaded, this gives 0 to 3.
                            tile[(y * 4) + x] = ColorList.IndexOf(c);
                            }
                        }
                    // build hash for tile and look in hashlist for found tiles
                    // if not found create new tile in hashlist, and array
                    // use tileindex to create the tilemap

                    long hash = GetTileHashCode(tile);

                    // Cells are matched by hash value alone. The hash holds every pixel's two bits,
                    // so only equal cells share one character.
                    if (!tileList.ContainsKey(hash))
                        {
                        tileList.Add(hash, tileArray.Count);
                        // The copy is needed because the buffer is overwritten by the next cell.
                        // Storing the buffer itself would leave every entry showing the last cell.
                        tileArray.Add(tile.Clone());
                        }
                                        
                    tileMap.Add(tileList[hash]);
                    }
                }
                    
            return tileList.Count;
            }

        /// <summary>
        /// The first pixel ends up in the two highest bits.
        /// </summary>
        public long GetTileHashCode(int[] tile)
            {
            long hash = 0;
            
            foreach (int current in tile)
                {
                // 32 pixels of 2 bits fill the 64 bits. For a tile starting 1, 2 the hash goes 1,
                // then 4 | 2 = 6.
                hash = (hash << 2) | (byte)current;
                }

            return hash;
            }


        /// <summary>
        /// Maps the numbers 0 to 14 to fixed RGB colours. Any other number gives the default
        /// colour.
        /// </summary>
        public static Color getColorValue(int colornumber)
            {
            switch (colornumber)
                {
                case 0: return Color.FromArgb(0, 0, 0);
                case 1: return Color.FromArgb(252, 252, 252);
                case 2: return Color.FromArgb(148, 74, 68);
                case 3: return Color.FromArgb(132, 198, 204);
                case 4: return Color.FromArgb(148, 82, 180);
                case 5: return Color.FromArgb(116, 178, 076);
                case 6: return Color.FromArgb(076, 058, 172);
                case 7: return Color.FromArgb(212, 222, 124);
                case 8: return Color.FromArgb(156, 106, 044);
                case 9: return Color.FromArgb(100, 082, 004);
                case 10: return Color.FromArgb(196, 130, 124);
                case 11: return Color.FromArgb(100, 098, 092);
                case 12: return Color.FromArgb(139, 137, 137);
                case 13: return Color.FromArgb(180, 238, 148);
                case 14: return Color.FromArgb(132, 122, 220);
                default: return Color.FromArgb(180, 178, 179);                
                }
            }

        /// <summary>
        /// Needs CreateTiles first. Gives 8 bytes per stored cell, one per row, so row y of cell n
        /// is at index n * 8 + y.
        /// </summary>
        public byte[] GetCharset()
            {
            byte[] charset = new byte[tileArray.Count * 8];
            
            int index = 0;

            foreach (int[] tile in tileArray)
                {
                for (int y = 0; y < 8; y++)
                    {
                    byte b = 0;

                    // Pixel 0 goes to bits 6-7, pixel 1 to bits 4-5, pixel 2 to bits 2-3 and pixel
                    // 3 to bits 0-1. Pixels 1, 2, 3, 0 give 0x40 | 0x20 | 0x0C = 0x6C. Values must
                    // be 0 to 3.
                    b |= (byte)tile[(y * 4) + 3];
                    b |= (byte)(tile[(y * 4) + 2] << 2);
                    b |= (byte)(tile[(y * 4) + 1] << 4);
                    b |= (byte)(tile[(y * 4) + 0] << 6);

                    // Tiles are written in tileArray order, so a tileMap entry is directly the
                    // character number in this array.
                    charset[index] = b;
                    index++;
                    }
                }

            return charset;
            }
    }

    }
