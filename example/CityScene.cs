/*
 * Builds the city scene under one inactive root: MAIN with GameController3, GUIController and
 * PlayerMoney, a tagged player car with its body collider and navigator arrow, three settings
 * dialogs with toggles, two gauges, three siren places with one sphere, and a traffic car on two
 * waypoints with its wheels below a mesh. All fields are wired before the root is activated last,
 * so behaviours woken then find them set.
 */
using SWS;
using UnityEngine;
using UnityEngine.UI;

public class CityScene
{
    readonly GameObject root = Scene.Root("City");
    public readonly GameController3 game;
    public readonly GUIController gui;
    public readonly Rigidbody car;
    public readonly Collider player;
    public readonly ToggleCarDamage carDamage;
    public readonly ToggleControls controls;
    public readonly ToggleTransmission transmission;
    public readonly Speedometr speedometr;
    public readonly Tachometr tachometr;
    public readonly Navigator navigator;
    public readonly SirenSphere siren;
    public readonly splineMove traffic;
    public readonly TrafficWheels wheels;
    public readonly TrafficWheel[] wheel = new TrafficWheel[2];
    public readonly Collider otherCar;

    public CityScene()
    {
        GameObject main = Scene.Child(root, "Main", Constants.MAIN_TAG);
        game = main.AddComponent<GameController3>();
        gui = main.AddComponent<GUIController>();
        gui.moneyText = Scene.Add<Text>(root, "MoneyText");
        PlayerMoney money = main.AddComponent<PlayerMoney>();
        money.preface = "$ ";
        money.withSound = true;
        car = Scene.Add<Rigidbody>(root, "PlayerCar", Constants.PLAYER_CAR_TAG);
        // The body collider, not the car root, carries the player tag; Program hands this collider
        // to the siren's OnTriggerEnter.
        player = Scene.Add<Collider>(car.gameObject, "Body", Constants.PLAYER_TAG);
        navigator = Scene.Add<Navigator>(car.gameObject, "NavigatorArrow");
        game.playerCar = car.transform;
        // SirenTaked adds this many coins, with sound, through PlayerMoney.
        game.sirenReward = 100;

        carDamage = Scene.Add<ToggleCarDamage>(root, "CarDamageDialog");
        // Dialogs hold the toggle's GameObject, so Program reaches the Toggle again through
        // GetComponent.
        carDamage.toggleCarDamage = Scene.Add<Toggle>(carDamage.gameObject, "Toggle").gameObject;
        controls = Scene.Add<ToggleControls>(root, "ControlsDialog");
        controls.toggleGSensor = Scene.Add<Toggle>(controls.gameObject, "GSensor").gameObject;
        controls.toggleArrows = Scene.Add<Toggle>(controls.gameObject, "Arrows").gameObject;
        controls.toggleWheel = Scene.Add<Toggle>(controls.gameObject, "Wheel").gameObject;
        transmission = Scene.Add<ToggleTransmission>(root, "TransmissionDialog");
        transmission.toggleTransmission = Scene.Add<Toggle>(transmission.gameObject, "Toggle").gameObject;

        speedometr = Scene.Add<Speedometr>(root, "Speedometr");
        speedometr.gameObject.AddComponent<SpriteRenderer>();
        tachometr = Scene.Add<Tachometr>(root, "Tachometr");
        tachometr.gameObject.AddComponent<SpriteRenderer>();

        GameObject places = Scene.Add<SirenSpherePlace>(root, "SirenPlaces").gameObject;
        for (int i = 0; i < 3; i++)
            Scene.Child(places, "Place" + i).transform.position = new Vector3(40 * i - 40, 0, 40);
        siren = Scene.Add<SirenSphere>(root, "SirenSphere");
        siren.gameObject.AddComponent<Collider>();

        traffic = Scene.Add<splineMove>(root, "TrafficCar");
        traffic.waypoints = new[] { new Vector3(0, 0, 100), new Vector3(0, 0, 200) };
        traffic.speed = 10;
        // Starting on the first waypoint, splineMove's first Update snaps there and heads on to
        // (0, 0, 200) at 10 units per second.
        traffic.transform.position = traffic.waypoints[0];
        traffic.gameObject.AddComponent<TrafficMove>().maxRange = 50;
        traffic.gameObject.AddComponent<Collider>();
        GameObject mesh = Scene.Add<Renderer>(traffic.gameObject, "Mesh").gameObject;
        wheels = mesh.AddComponent<TrafficWheels>();
        wheels.speed = 1;
        wheels.wheelDirection = Vector3.right;
        wheels.forwardWheels = Scene.Child(mesh, "ForwardWheels").transform;
        wheels.rearWheels = Scene.Child(mesh, "RearWheels").transform;
        for (int i = 0; i < 2; i++)
        {
            // Index 0 is the wheel on the forward axle, 1 the one on the rear.
            wheel[i] = Scene.Add<TrafficWheel>(i == 0 ? wheels.forwardWheels.gameObject : wheels.rearWheels.gameObject, "Wheel");
            wheel[i].gameObject.AddComponent<Renderer>();
            wheel[i].speed = 1;
            wheel[i].wheelDirection = Vector3.right;
        }
        mesh.AddComponent<TrafficCollision>().trafficWheels = wheel;
        otherCar = Scene.Add<Collider>(root, "OtherCar", "car");
        // Activation comes last so Awake and OnEnable run once every field above is set.
        root.SetActive(true);
    }

    /// <summary>
    /// Tells the traffic car's renderers that the camera sees them or no longer does.
    /// </summary>
    public void SetTrafficVisible(bool visible)
    {
        // GetComponentsInChildren skips inactive objects, so renderers under a hidden mesh get no
        // call.
        foreach (Renderer renderer in traffic.GetComponentsInChildren<Renderer>())
        {
            // isVisible is set before the message so a receiver reading it sees the new state.
            renderer.isVisible = visible;
            renderer.SendMessage(visible ? "OnBecameVisible" : "OnBecameInvisible");
        }
    }
}
