/*
 * Serializable entry pairing localized taunt text with a key, key code and key ID.
 */
using UnityEngine;

[System.Serializable]
public class Taunts
{
    public LocaleString _TauntText = null;
    public string _Key = null;
    public KeyCode _KeyCode = KeyCode.None;
    public int _KeyID = 0;
}
