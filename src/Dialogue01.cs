/*
 * Holds a dialogue's sentences, edited as multi-line text areas in the inspector.
 */
using UnityEngine;

[System.Serializable]
public class Dialogue01 
{
    [TextArea(3,10)]
    public string[] sentences;
}
