/*
 * Holds two static team colors, built once from 0–255 channel values divided by 255.
 */
using UnityEngine;

public class CustomColorData_0
{
    public static Color Color_Team_0;
    public static Color Color_Team_1;

    static CustomColorData_0()
    {
        Color_Team_0 = new Color(93 / 255f, 25 / 255f, 231 / 255f);
        Color_Team_1 = new Color(233 / 255f, 106 / 255f, 173 / 255f);
    }
    
}
