// Does the engine's part: builds the scene, wires the UI's events and plays a frame a line.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public GameObject player = new GameObject(), view = new GameObject(), scrollbar = new GameObject(), panel = new GameObject();
    readonly create buttons = new GameObject().AddComponent<create>();

    public Scene()
    {
        player.AddComponent<Rigidbody>();
        player.AddComponent<move>().JumpSpeed = 5;
        view.AddComponent<mouseLook>().Speed = 2;
        scrollbar.AddComponent<Scrollbar>();
        scrollbar.AddComponent<createFarmScrallbar>().Speed = 200;
        createFramemove frame = panel.AddComponent<createFramemove>();
        frame.bar = scrollbar;
        frame.yPosition = 50;
        buttons.farm = panel;
        Time.deltaTime = 0.5f;
        // Input is static and shared by every Scene, so clear any keys an earlier scene left held.
        Input.held.Clear();
        // One empty frame runs Start on the active components before any input line.
        Play("");
    }

    public void Play(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // heldBefore keeps last frame's keys for mouse down and up; a new set is made because
        // clearing would empty heldBefore too.
        Input.heldBefore = Input.held;
        Input.held = new();
        for (int i = 0; i < words.Length; i++)
        {
            // Key names are case-sensitive, and a bare integer also parses as a key.
            if (Enum.TryParse(words[i], out KeyCode key))
            {
                Input.held.Add(key);
            }
            else if (words[i] == "mouse")
            {
                // Reads the next two words; a line that ends early throws.
                Input.mousePosition = new Vector3(float.Parse(words[++i]), float.Parse(words[++i]), 0);
            }
            else if (words[i] == "bar")
            {
                scrollbar.GetComponent<Scrollbar>().value = float.Parse(words[++i]);
                scrollbar.GetComponent<createFarmScrallbar>().Downvalue();
            }
            else if (words[i] == "open")
            {
                buttons.OpenCreateFarm();
            }
            else if (words[i] == "cancel")
            {
                buttons.CancelCreateFarm();
            }
        }
        // Frames run only after the whole line is applied; the scrollbar and button components
        // never get one.
        player.GetComponent<move>().Frame();
        view.GetComponent<mouseLook>().Frame();
        panel.GetComponent<createFramemove>().Frame();
    }

    static void Main()
    {
        Scene scene = new Scene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            scene.Play(line);
            Console.WriteLine($"player {scene.player.transform.position} vy {scene.player.GetComponent<Rigidbody>().velocity.y} view {scene.view.transform.eulerAngles} panel {(scene.panel.activeSelf ? "open" : "hidden")} at {scene.panel.transform.position.y}");
        }
    }
}
