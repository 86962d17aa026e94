// Does the Unity player's part: builds the game's scene in code, then runs one frame of 0.02 s for
// each line read, whose words are the keys held or the tags of what the ball touches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Play
{
    static void Main() => Run(Console.In, Console.Out);

    public static void Run(TextReader input, TextWriter output)
    {
        // Spawn order matters: Find returns the earliest active match, so lookups meet the first
        // of several same-tagged objects.
        List<GameObject> scene = new List<GameObject>();
        GameObject Spawn<T>(string tag) where T : Component, new()
        {
            GameObject gameObject = new GameObject { tag = tag };
            gameObject.AddComponent<Collider>();
            gameObject.AddComponent<T>();
            scene.Add(gameObject);
            return gameObject;
        }
        GameObject Find(string tag) => scene.Find(gameObject => gameObject.activeSelf && gameObject.CompareTag(tag));
        // Inactive objects get no message, so a deactivated object stops receiving Start,
        // FixedUpdate and Update.
        void Send(string methodName) { foreach (GameObject active in scene.Where(gameObject => gameObject.activeSelf)) active.SendMessage(methodName); }

        GameObject ball = Spawn<Rigidbody>("Player");
        PlayerController2 player = ball.AddComponent<PlayerController2>();
        player.speed = 10;
        player.countText = new Text { text = "Score: 0" };
        player.count2Text = new Text { text = "Yellow Cube Count: 0" };
        player.winText = new Text();
        for (int i = 0; i < 12; i++) Spawn<rotator>("pickup");
        // The first negative cube is kept so that its position can be printed each frame.
        GameObject negative = Spawn<movingnegative>("pickupnegative");
        for (int i = 1; i < 4; i++) Spawn<movingnegative>("pickupnegative");
        GameObject wall = Spawn<movingwall>("wall");

        Time.deltaTime = 0.02f;
        // The flag is static, so it is cleared for each run; otherwise a quit from an earlier run
        // would end this one at once.
        Application.isQuitting = false;
        Send("Start");
        string line;
        // The flag is checked before reading, so the frame in which the game quits is still
        // printed and later lines are never read.
        while (!Application.isQuitting && (line = input.ReadLine()) != null)
        {
            Input.keysHeld = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Send("FixedUpdate");
            // Except drops duplicate words as well as the five keys, so a tag repeated on one line
            // triggers only one touch; words with no active object of that tag are skipped.
            foreach (string tag in Input.keysHeld.Except(new[] { "left", "right", "up", "down", "escape" }))
            {
                Collider touched = Find(tag)?.GetComponent<Collider>();
                if (touched != null) ball.SendMessage("OnTriggerEnter", touched);
            }
            Send("Update");
            output.WriteLine(string.Join(" | ", player.countText.text, player.count2Text.text, player.winText.text,
                ball.GetComponent<Rigidbody>().velocity, wall.transform.forward, Find("pickup")?.transform.forward, negative.transform.position));
        }
    }
}
