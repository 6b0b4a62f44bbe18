/*
 * Runs the scenes in a loop starting at Logo: each pass clears the host, builds one scene, drives
 * it and returns the next level name, and a null name ends the loop. Logo and Splash run frames
 * until a script asks for a load, giving null if none comes within 10 s; Menu taps a level and
 * returns the host's request; City and Race force a return to Menu; Garage returns null.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Plays every scene of the game on the stand-in engine: builds it, sends the player's taps and what
// the engine and the car would send, and prints what the player would see.
string level = "Logo";
// Post-incremented at each visit, so the first menu taps level 0, the next 1, then 2.
int menuVisits = 0;
while (level != null)
{
    Host.Clear();
    Console.WriteLine("== " + level);
    // The discard arm sends Garage, and any name not listed above, to Garage().
    level = level switch
    {
        "Logo" => Logo(),
        "Splash" => Splash(),
        "Menu" => Menu(menuVisits++),
        "City" => City(),
        "Race" => Race(),
        _ => Garage(),
    };
}

static string Logo()
{
    LogoScene scene = new LogoScene();
    // Run(1) is 50 frames of 20 ms; RunUntilLoad(10) then allows up to 500 more, stopping at the
    // first frame after a load is asked for.
    Scene.Run(1);
    Console.WriteLine($"stored version code {PlayerPrefs.GetInt(Constants.VERSION_CODE_PREF)}; colour states patched: {PlayerPrefs.HasKey(Constants.COLOR_STATE_PREF + "0_0")}");
    Console.WriteLine($"logo alpha after 1 s: {scene.logo.color.a:F2}");
    string next = Scene.RunUntilLoad(10);
    Console.WriteLine($"logo alpha at {Time.time:F1} s: {scene.logo.color.a:F2}; loading {next}");
    return next;
}

static string Splash()
{
    SplashScene scene = new SplashScene();
    Console.WriteLine($"splash colour: {scene.splash.color}");
    Scene.Run(1);
    Console.WriteLine($"splash colour after 1 s: {scene.splash.color}");
    string next = Scene.RunUntilLoad(10);
    Console.WriteLine($"splash colour: {scene.splash.color}; loading {next}");
    return next;
}

static string Menu(int tap)
{
    MenuScene scene = new MenuScene();
    Scene.Run(0.1f);
    scene.select.OnBtnLevelPressed(tap);
    Console.WriteLine($"tap level {tap}: select panel shown {scene.select.selectPanel.activeSelf}, load panel shown {scene.select.loadPanel.activeSelf}; loading {Host.levelToLoad}");
    return Host.levelToLoad;
}

static string City()
{
    CityScene city = new CityScene();
    Scene.Run(0.1f);
    Console.WriteLine($"coins: {city.gui.moneyText.text}");

    // The chained assignment sets the dialog's CarDamage to true and then the toggle's isOn to
    // that same value.
    city.carDamage.toggleCarDamage.GetComponent<Toggle>().isOn = city.carDamage.CarDamage = true;
    city.carDamage.OnBtnOk();
    city.controls.toggleArrows.GetComponent<Toggle>().isOn = true;
    city.controls.ControlType = 1;
    city.controls.OnBtnOkSelectedControls();
    city.transmission.toggleTransmission.GetComponent<Toggle>().isOn = city.transmission.Transmission = true;
    city.transmission.OnBtnOk();
    // GameController3's setters are private, so these values only change through its Set methods.
    Console.WriteLine($"settings confirmed: car damage {city.game.CarDamage}, controls {city.game.ControlType}, manual transmission {city.game.ManualTransmission}");

    // 20 m/s is 72 km/h; Run(0.1f) then lets 5 frames pass before the gauges are read.
    city.car.velocity = new Vector3(0, 0, 20);
    city.tachometr.CurrentRPM = 4000;
    Scene.Run(0.1f);
    Console.WriteLine($"car at 20 m/s, 4000 rpm: speedometer {city.speedometr.currentSpeed:F0} km/h, needle {Scene.NeedleAngle(city.speedometr.transform):F1}°; tachometer needle {Scene.NeedleAngle(city.tachometr.transform):F1}°");

    Vector3 sphere = city.siren.transform.position;
    city.navigator.SetTarget(city.siren.gameObject);
    Scene.Run(1);
    // Atan2(x, z) is the bearing from +z toward +x: place 0 at (-40, 0, 40) gives -45°.
    Console.WriteLine($"siren sphere at {sphere}, bearing {Math.Atan2(sphere.x, sphere.z) * 180 / Math.PI:F0}°; navigator arrow heading {city.navigator.transform.rotation.eulerAngles.y:F0}°");
    city.car.transform.position = sphere;
    // The car is moved onto the sphere first, then the trigger message carries the body collider
    // that has the player tag.
    city.siren.SendMessage("OnTriggerEnter", city.player);
    Console.WriteLine($"car reaches the sphere: sphere shown {city.siren.gameObject.activeSelf}; coins {city.gui.moneyText.text}, coin sound {city.gui.GetComponent<AudioSource>().isPlaying}");

    // The mesh holds TrafficWheels and TrafficCollision, so its activeSelf reads whether the
    // traffic car is shown and it receives the collision messages.
    GameObject mesh = city.wheels.gameObject;
    Console.WriteLine($"traffic car at {city.traffic.transform.position}, car at {city.car.transform.position}: traffic shown {mesh.activeSelf}");
    city.car.transform.position = city.traffic.transform.position + new Vector3(5, 0, 0);
    Scene.Run(1);
    Console.WriteLine($"car drives up to {city.car.transform.position}: traffic at {city.traffic.transform.position} shown {mesh.activeSelf}");
    city.SetTrafficVisible(true);
    // Each Turns call runs 0.2 s (10 frames) itself, so every reading moves the clock on.
    Console.WriteLine($"traffic seen: axles turning {Scene.Turns(city.wheels.forwardWheels)}, wheels turning {Scene.Turns(city.wheel[0].transform)}");
    city.traffic.SendMessage("OnTriggerEnter", city.otherCar);
    Console.WriteLine($"a car in its trigger: axles turning {Scene.Turns(city.wheels.forwardWheels)}");
    city.traffic.SendMessage("OnTriggerExit", city.otherCar);
    Scene.Run(1);
    Console.WriteLine($"1 s after it left: axles turning {Scene.Turns(city.wheels.forwardWheels)}");
    mesh.SendMessage("OnCollisionEnter", new Collision(city.car.gameObject));
    Vector3 bumped = city.traffic.transform.position;
    // The interpolated parts run left to right, so the position is read after Turns has run its
    // 0.2 s.
    Console.WriteLine($"bumped by the player at {bumped}: wheels turning {Scene.Turns(city.wheel[0].transform)}, 0.2 s later at {city.traffic.transform.position}");
    mesh.SendMessage("OnCollisionExit", new Collision(city.car.gameObject));
    Scene.Run(2);
    Console.WriteLine($"2 s after the contact ends: traffic at {city.traffic.transform.position}");
    Console.WriteLine($"2.2 s after: wheels turning {Scene.Turns(city.wheel[0].transform)}, traffic at {city.traffic.transform.position}");

    // Application.LoadLevel only stores the name in Host.levelToLoad, which is returned as the
    // next scene.
    Application.LoadLevel("Menu");
    return Host.levelToLoad;
}

static string Race()
{
    RaceScene race = new RaceScene();
    Scene.Run(0.1f);
    race.start.SendMessage("OnTriggerExit", race.player);
    Console.WriteLine($"player leaves the start: {race.gui.messageText.text}; start point shown {race.start.gameObject.activeSelf}");
    // Four one-second steps against a three-second raceTime, so the last steps come after that
    // time has passed since the start was left.
    for (int second = 1; second <= 4; second++)
    {
        Scene.Run(1);
        Console.WriteLine($"after {second} s: timer {race.gui.timerText.text}, message {race.gui.messageText.text}");
    }
    Application.LoadLevel("Menu");
    return Host.levelToLoad;
}

static string Garage()
{
    GarageScene garage = new GarageScene();
    Scene.Run(0.1f);
    Console.WriteLine($"coins: {garage.gui.moneyText.text}; paint {Paint(garage)}");
    for (int i = 0; i < garage.colors.carColorEntity.Length; i++)
    {
        ColorSetting.CarColorClass color = garage.colors.carColorEntity[i];
        Console.WriteLine($"colour button {i}: {color.colorBtns.GetComponent<Image>().color}, {color.colorState}, lock shown {color.color_lock && color.color_lock.activeSelf}");
    }
    garage.colors.SetColor(1);
    Console.WriteLine($"tap colour 1: paint {Paint(garage)}, saved {PlayerPrefs.GetInt(Constants.CAR_COLOR_PREF + 0)}");
    garage.colors.SetColor(2);
    Console.WriteLine($"tap colour 2: video dialog shown {garage.garage.dialogShowVideo.activeSelf}; paint {Paint(garage)}, saved {PlayerPrefs.GetInt(Constants.CAR_COLOR_PREF + 0)}");

    // Taps in this order: spoiler 1 for 50, Lowered for 30, spoiler 2 for 500; OnBtnPartPressed
    // returns without buying or fitting a locked part whose price is above the coins.
    foreach (CommonPart part in new[] { garage.spoilers[1], garage.lowered, garage.spoilers[2] })
    {
        garage.garage.OnBtnPartPressed(part);
        Console.WriteLine($"tap {part.gameObject.name} ({part.price} coins): unlocked {part.unlocked}, coins {garage.gui.moneyText.text}; original spoiler shown {garage.originalSpoiler.activeSelf}, spoiler {garage.spoiler.material.name}, car height {garage.colors.transform.localPosition.y:F1}");
    }
    Console.WriteLine($"stored spoilers {PlayerPrefs.GetString("LockedParts0" + (int)CarPartCategories.Spoyler)}, suspension {PlayerPrefs.GetString("LockedParts0" + (int)CarPartCategories.LowRide)}");
    float angle = garage.turntable.transform.localRotation.eulerAngles.y;
    Scene.Run(1);
    Console.WriteLine($"turntable turned {garage.turntable.transform.localRotation.eulerAngles.y - angle:F0}° in 1 s");
    return null;
}

static string Paint(GarageScene garage)
{
    return garage.body.material.name + " " + garage.body.material.GetColor("_RedColor");
}
