/*
 * Loads a dialogue's sentences into a queue, dropping any left from an earlier dialogue, and logs
 * each one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DialogueManager : MonoBehaviour
{
    private Queue<string> sentences;

    void Start()
    {
        sentences = new Queue<string>();
    }

    public void StartDialogue (Dialogue01 dialogue) {
        // Start must have run first, because it creates the queue.
        sentences.Clear();
        foreach (string sentence in dialogue.sentences) {
            sentences.Enqueue(sentence);
            Debug.Log(sentence);
        }
    }
}
