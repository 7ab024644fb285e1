/*
 * Shows a chosen subset of the current enemy's dialogue lines one at a time, typing each one out
 * letter by letter. TutorialDialogue fills a queue and shows the first line, and each later
 * DisplayNextSentence call shows the next one. When the queue is empty, the panels are hidden and
 * the game accepts input again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Dialogue
{
    [TextArea(3, 10)]
    public string[] sentences;
}

public class DialogueManager : MonoBehaviour
{

    private Queue<string> sentences;
    public GameObject dialogueObject;
    public Text dialogueText;

    public GameObject nextDialogue;

    void Awake()
    {
        sentences = new Queue<string>();
        dialogueObject.SetActive(false);
    }

    /// <summary>
    /// Each entry is an index into the current enemy's sentences, and lines are queued in the given
    /// order; for example, {2, 0} shows sentence 2 and then sentence 0.
    /// </summary>
    public void TutorialDialogue(int[] dialogueCount)
    {
        dialogueObject.SetActive(true);
        nextDialogue.SetActive(true);
        sentences.Clear();

        foreach (int diagCount in dialogueCount)
        {
            sentences.Enqueue(GameManager.instance.currentEnemy.dialogue.sentences[diagCount]);
        }

        DisplayNextSentence();
    }

    public void DisplayNextSentence()
    {
        if (sentences.Count == 0)
        {
            EndDialogue();
            return;
        }

        string sentence = sentences.Dequeue();
        // Stops any sentence that is still typing, so that two coroutines never append to the same
        // text.
        StopAllCoroutines();
        StartCoroutine(TypeSentence(sentence));
    }

    IEnumerator TypeSentence(string sentence)
    {
        dialogueText.text = string.Empty;

        foreach (char letter in sentence.ToCharArray())
        {
            dialogueText.text += letter;
            yield return null;
        }
    }

    void EndDialogue()
    {
        dialogueObject.SetActive(false);
        nextDialogue.SetActive(false);
        GameManager.instance.gameInteractable = true;
    }
}
