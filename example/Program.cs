// The Unity player's part: builds the scene, calls Start, then Update once a typed line.
using System;
using UnityEngine;
using UnityEngine.UI;
using static System.Reflection.BindingFlags;

public static class Program
{
    public static void Main()
    {
        var wizard = new NumberWizard();
        // Fill puts these into NumberWizard's same-named private fields, so the loop prints what
        // the script writes.
        Text guessText = new Text(), messageText = new Text();
        GameObject menu = new GameObject(), credits = new GameObject();
        // Credits starts hidden; the menu keeps the stub's default of active.
        credits.SetActive(false);
        Fill("guessText", guessText);
        Fill("messageText", messageText);
        Fill("Menu", menu);
        Fill("Credits", credits);
        // Static flags outlive a run, so each call of Main clears them.
        Application.quit = AudioListener.pause = false;
        Call("Start", NonPublic);
        for (;;)
        {
            Console.WriteLine($"{guessText.text}\n{messageText.text}\nMenu: {menu.activeInHierarchy}, Credits: {credits.activeInHierarchy}, Music paused: {AudioListener.pause}\n----");
            string line;
            if (Application.quit || (line = Console.ReadLine()) == null)
            {
                return;
            }
            // A line naming a KeyCode, such as Space, becomes this frame's key; any other line
            // sets None.
            Input.pressed = Enum.IsDefined(typeof(KeyCode), line) ? Enum.Parse<KeyCode>(line) : KeyCode.None;
            // A line naming no public method declared on NumberWizard finds null, and ?. skips the
            // call.
            Call(line, Public);
            Call("Update", NonPublic);
        }

        void Fill(string field, object value) =>
            typeof(NumberWizard).GetField(field, NonPublic | Instance).SetValue(wizard, value);

        void Call(string method, System.Reflection.BindingFlags access) =>
            typeof(NumberWizard).GetMethod(method, access | Instance | DeclaredOnly)?.Invoke(wizard, null);
    }
}
