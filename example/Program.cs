// Does the engine's part: builds the shark, runs one frame for each input line and prints where it is.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        GameObject shark = new GameObject();
        Animation anim = shark.AddComponent<Animation>();
        CharacterAnimation character = shark.AddComponent<CharacterAnimation>();
        // The first command-line argument sets upDownSpeed, and args[0] throws if it is missing.
        character.upDownSpeed = float.Parse(args[0]);
        // Start is invoked once through reflection, before any frame runs, as the engine would do.
        character.SendMessage("Start");
        // Each frame advances 0.1 seconds, whatever the real time between input lines.
        Time.deltaTime = 0.1f;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Each line holds four fields, e.g. "0.5 0 1 0" gives Vertical 0.5, Horizontal 0, up
            // held and down released.
            string[] input = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            ETCInput.SetAxis("Vertical", float.Parse(input[0]));
            ETCInput.SetAxis("Horizontal", float.Parse(input[1]));
            // Anything but "1" means released, so a button call runs every frame.
            if (input[2] == "1")
            {
                character.UpButtonDown();
            }
            else
            {
                character.UpButtonUp();
            }
            if (input[3] == "1")
            {
                character.DownButtonDown();
            }
            else
            {
                character.DownButtonUp();
            }
            // Update runs before LateUpdate, which is the engine's order.
            character.SendMessage("Update");
            character.SendMessage("LateUpdate");
            Console.WriteLine(shark.transform.position.y + " " + anim.playing + " " + anim[anim.playing].speed);
        }
    }
}
