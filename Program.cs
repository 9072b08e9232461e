// Unity's part: the scenes, then a click for each typed line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.builders["Menu"] = () =>
{
    GameObject menu = new GameObject("Menu");
    menu.AddComponent<AudioSource>();
    GUIController gui = menu.AddComponent<GUIController>();
    gui.CKC = menu.AddComponent<CheckConnection>();
    gui.SettingPanel = new GameObject("SettingPanel");
    gui.PopUp_Connection = new GameObject("PopUp_Connection");
    new GameObject("ADManager").AddComponent<ADManager>();
};
SceneManager.builders["Transation"] = () => new GameObject("Transation").AddComponent<transationScene>();
SceneManager.builders["GamePlay"] = () =>
{
    GameObject player = new GameObject("Player");
    player.AddComponent<Animation>();
    player.AddComponent<NewBehaviourScript>();
};
// The first scene is built and sent Awake and Start before any input line is read.
SceneManager.LoadScene("Menu");
string line;
// ReadLine gives null at the end of input, which ends the program.
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    // This loop walks a snapshot because a handler may load a scene, which clears and refills
    // SceneManager.objects, and walking the live list would then throw.
    foreach (GameObject gameObject in SceneManager.objects.ToArray())
    {
        // The first word names the method and the last word is its argument, so "RateUS
        // com.example.game" calls RateUS with "com.example.game", and a one-word line passes that
        // word itself.
        gameObject.SendMessage(words[0], words[^1]);
    }
}
