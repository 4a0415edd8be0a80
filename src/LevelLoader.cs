/*
 * Reads the binary level packs stored as Resources TextAssets into worlds, levels and solution
 * touches. LoadData builds every pack once and caches the result in a static field. LoadWorld
 * parses a single pack, and LoadLevel calls it afresh on every call instead of using the cache.
 */
using System.IO;
using UnityEngine;

public class LevelLoader {

    public class BBData
    {
        public BBWorld[] worlds;
    }

    public class BBWorld
    {
        public BBLevel[] levels;

    }

    public class BBTouch
    {
        public byte x, y;
    }

    public class BBLevel
    {
        public byte touches;
        public byte[] bubbles;
        public BBTouch[] solution;
    }

    /// <summary>
    /// Only single bytes are read, so byte order never matters here.
    /// </summary>
    private class JavaReader : BinaryReader
    {
        public JavaReader(Stream stream) : base(stream)
        {

        }
    }

    /// <summary>
    /// Stays null until the first LoadData call and is never cleared afterward.
    /// </summary>
    private static BBData bbdi;

    public static BBData LoadData()
    {
        if (bbdi == null)
        {
            BBData bbd = new BBData();
            // Pack ids are 1-based, so array slot n holds pack n+1. A missing pack leaves a null
            // entry.
            bbd.worlds = new BBWorld[LevelManager.packMax];
            for (int n = 0; n < bbd.worlds.Length; n++)
            {
                bbd.worlds[n] = LoadWorld(n + 1);
            }
            bbdi = bbd;
        }

        return bbdi;
    }

    public static BBWorld LoadWorld(int packID)
    {
        string res = "" + packID;
        
        // Pads the id to three digits, so 7 becomes "007", 42 becomes "042" and 123 stays as it
        // is.
        if (packID < 10)
          res = "00" + res;
        else if (packID < 100)
          res = "0" + res;

        TextAsset textAsset =  (TextAsset)Resources.Load ("bytes/pack" + res, typeof(TextAsset));
        if (textAsset == null) return null;
        byte[] rd = textAsset.bytes;

        if (rd == null) return null;

        BBWorld pck = new BBWorld();
        using (Stream stream = new MemoryStream(rd)) 
        {
            using (JavaReader dis = new JavaReader(stream))
            {
                // Layout: one byte for the level count, then for each level a touches byte, a
                // bubble-count byte, the packed bubble bytes, a swipe-count byte and one byte per
                // swipe.
                int levelCount = dis.ReadByte();
                // A count of 0 leaves levels null, which LoadLevel treats as having no level.
                if (levelCount > 0)
                {
                    pck.levels = new BBLevel[levelCount];
                    for (int lc = 0; lc < levelCount; lc++)
                    {
                        BBLevel lvl = new BBLevel();
                        lvl.touches = dis.ReadByte();                      
                        pck.levels[lc] = lvl;
                        int bubCount = dis.ReadByte();
                        // With a bubble count of 0, bubbles stays null.
                        if (bubCount > 0)
                        {
                            lvl.bubbles = new byte[bubCount];

                            // Each byte holds two bubbles, with the low nibble at the even index
                            // and the high nibble after it. For example, 0x3A gives bubbles[bc] =
                            // 10 and bubbles[bc+1] = 3.
                            for (int bc = 0; bc < bubCount; bc += 2)
                            {
                                int piece = dis.ReadByte();
                                lvl.bubbles[bc + 1] = (byte)((piece & 0xF0) >> 4);
                                lvl.bubbles[bc] = (byte)(piece & 0x0F);
                            }
                        }

                        int swipeCount = dis.ReadByte();
                        // The solution array is created even for a count of 0, so it is never null
                        // for a parsed level.
                        lvl.solution = new BBTouch[swipeCount];
                        for (int sc = 0; sc < swipeCount; sc++)
                        {
                            int piece = dis.ReadByte();
                            BBTouch sw = new BBTouch();
                            lvl.solution[sc] = sw;
                            // High nibble is y and low nibble is x, so 0x25 gives y 2 and x 5.
                            sw.y = (byte)((piece & 0xF0) >> 4);
                            sw.x = (byte)(piece & 0x0F);
                        }
                    }
                }
            }
        }

        return pck;
    }


    public static BBLevel LoadLevel(int packID, int levelID)
        {
            BBWorld pck = LoadWorld(packID);
            if (pck == null) return null;
            // levelID is 0-based while packID is 1-based. An out-of-range index or an empty pack
            // returns null.
            if ((levelID < 0) || (pck.levels == null) || (levelID >= pck.levels.Length)) return null;

            return pck.levels[levelID];
        }
    
}
