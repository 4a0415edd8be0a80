/*
 * Static layout constants for the builder grid: 7 columns by 4 rows, starting at x -204 and y 250.
 */
using UnityEngine;

public class GlobalVars
{
    public static int BuilderColMax = 7;
    public static int BuilderRowMax  =  4;

    public static int BuilderStartX = -204;
    public static int BuilderStartY =  250;

    
}
