// Plays the engine's part for src/; README.md says how to call it.
using System.Reflection;
using UnityEngine;

// Builds a car and a camera, sets non-public fields by reflection, then runs one frame per
// argument: key letters drive the car's Update, other text becomes a tagged trigger hit, then the
// camera updates and state is logged.
GameObject car = new();
car.AddComponent<Rigidbody2D>();
SpriteRenderer sprite = car.AddComponent<SpriteRenderer>();
Load(car.AddComponent<Driver>(), "driftrotate", 2f);
car.AddComponent<collecter>();
GameObject camera = new();
Load(camera.AddComponent<FollowCamera>(), "followed", car);
car.SendMessage("Start");

foreach (string frame in args)
{
    // Empty or W/A/S/D-only text, like "WD", counts as held keys.
    if (frame.Trim('W', 'A', 'S', 'D') == "")
    {
        Input.keys = frame;
        car.SendMessage("Update");
    }
    else
    {
        car.SendMessage("OnTriggerEnter2D", new GameObject { tag = frame }.AddComponent<Collider2D>());
    }
    camera.SendMessage("LateUpdate");
    Debug.Log($"camera {camera.transform.position} car facing {car.transform.angle:F2} {sprite.color}");
}

void Load(object component, string field, object value) => component.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, value);
