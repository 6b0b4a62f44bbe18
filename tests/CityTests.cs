/*
 * Checks the city scene by building it with new CityScene, stepping it with Scene.Run and sending
 * trigger and collision messages by name to its parts. Each test starts from an empty scene and
 * empty PlayerPrefs through the SceneTest constructor, so whatever a test stores before building
 * the scene is all the scene can read. The timed checks bracket a delay from both sides: one run
 * or Turns check that falls short of it and one that passes it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CityTests : SceneTest
{
    /// <summary>
    /// Running with 0 and with 1 checks the flip both ways: stored 0 must show unticked toggles and
    /// store 1 after OK, and stored 1 the reverse.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void StoredSettingsShowOnTheTogglesAndOkStoresThemAndHandsThemToTheGame(int stored)
    {
        PlayerPrefs.SetInt(Constants.CAR_DAMAGE_PREF, stored);
        PlayerPrefs.SetInt(Constants.TRANSMISSION_PREF, stored);
        // Stored control type 5 is expected to tick the wheel toggle. Choosing type 1 later must
        // store 1 and give the game ControlTypeEnum.Arrows.
        PlayerPrefs.SetInt(Constants.CONTROL_TYPE_PREF, 5);
        CityScene city = new CityScene();
        Assert.Equal(stored == 1, city.carDamage.toggleCarDamage.GetComponent<Toggle>().isOn);
        Assert.Equal(stored == 1, city.transmission.toggleTransmission.GetComponent<Toggle>().isOn);
        Assert.True(city.controls.toggleWheel.GetComponent<Toggle>().isOn);

        // Both flags are set to the opposite of what was loaded, so OK must store 1 - stored. For
        // example, stored 1 gives false here and 0 in PlayerPrefs.
        city.carDamage.CarDamage = city.transmission.Transmission = stored == 0;
        city.carDamage.OnBtnOk();
        city.transmission.OnBtnOk();
        city.controls.ControlType = 1;
        city.controls.OnBtnOkSelectedControls();

        Assert.Equal(1 - stored, PlayerPrefs.GetInt(Constants.CAR_DAMAGE_PREF));
        Assert.Equal(1 - stored, PlayerPrefs.GetInt(Constants.TRANSMISSION_PREF));
        Assert.Equal(1, PlayerPrefs.GetInt(Constants.CONTROL_TYPE_PREF));
        Assert.Equal(stored == 0, city.game.CarDamage);
        Assert.Equal(stored == 0, city.game.ManualTransmission);
        Assert.Equal(ControlTypeEnum.Arrows, city.game.ControlType);
    }

    [Fact]
    public void GaugeNeedlesFollowTheSpeedEveryThirdFrameAndTheRpm()
    {
        CityScene city = new CityScene();
        // A forward velocity of 20 is expected to read 72, which is 20 × 3.6. The needle still
        // reads 90 after two frames and -39.6 only after the third, so it does not follow the
        // speed before then.
        city.car.velocity = new Vector3(0, 0, 20);
        city.tachometr.CurrentRPM = 4000;
        Scene.Run(2 * Scene.frameTime);
        Assert.Equal(90, Scene.NeedleAngle(city.speedometr.transform), 1);

        Scene.Run(Scene.frameTime);
        Assert.Equal(72, city.speedometr.currentSpeed, 1);
        Assert.Equal(-39.6, Scene.NeedleAngle(city.speedometr.transform), 1);
        // The tachometer reading comes from CurrentRPM set directly, with no velocity involved,
        // checked in the same frame.
        Assert.Equal(-45, Scene.NeedleAngle(city.tachometr.transform), 1);
    }

    [Fact]
    public void SirenSphereWaitsOnAHiddenSpotAndRewardsOnlyThePlayer()
    {
        CityScene city = new CityScene();
        Scene.Run(Scene.frameTime);
        SirenSpherePlace place = Object.FindObjectOfType<SirenSpherePlace>();
        // After one frame every spot is hidden and the siren sits on one of them, compared by
        // exact Vector3 equality.
        Assert.All(place.places, spot => Assert.False(spot.gameObject.activeSelf));
        Assert.Contains(place.places, spot => spot.position.Equals(city.siren.transform.position));

        // Another car entering the trigger must leave the siren active. Only the player's entry
        // hides it and credits 100, and with no coins stored beforehand the text reads "$ 100".
        city.siren.SendMessage("OnTriggerEnter", city.otherCar);
        Assert.True(city.siren.gameObject.activeSelf);
        city.siren.SendMessage("OnTriggerEnter", city.player);
        Assert.False(city.siren.gameObject.activeSelf);
        Assert.Equal("$ 100", city.gui.moneyText.text);
    }

    [Fact]
    public void NavigatorTurnsTowardItsTarget()
    {
        CityScene city = new CityScene();
        city.otherCar.transform.position = new Vector3(10, 0, 0);
        city.navigator.SetTarget(city.otherCar.gameObject);
        Scene.Run(1);
        // A yaw of 90 turns Vector3.forward onto +x, the side the other car was moved to.
        Assert.Equal(90, city.navigator.transform.rotation.eulerAngles.y, 1);
    }

    [Fact]
    public void TrafficShowsNearHidesFarAndSpinsItsWheelsWhileSeen()
    {
        CityScene city = new CityScene();
        GameObject mesh = city.wheels.gameObject;
        Scene.Run(1.1f);
        // With the player car far from the traffic car, its mesh is hidden after a little over a
        // second of frames.
        Assert.False(mesh.activeSelf);

        // The car is put 5 units beside the traffic car, and the same kind of one-second run now
        // shows the mesh.
        city.car.transform.position = city.traffic.transform.position + new Vector3(5, 0, 0);
        Scene.Run(1);
        Assert.True(mesh.activeSelf);
        // The wheels turn only while the renderer counts as visible, so the check flips with
        // SetTrafficVisible.
        Assert.False(Scene.Turns(city.wheels.forwardWheels));
        city.SetTrafficVisible(true);
        Assert.True(Scene.Turns(city.wheels.forwardWheels));
        city.SetTrafficVisible(false);
        Assert.False(Scene.Turns(city.wheels.forwardWheels));
        Assert.False(Scene.Turns(city.wheel[1].transform));
    }

    [Fact]
    public void TrafficBrakesForACarInItsTriggerAndGoesOnOneSecondAfterItLeaves()
    {
        CityScene city = new CityScene();
        city.car.transform.position = city.traffic.transform.position;
        Scene.Run(Scene.frameTime);
        city.SetTrafficVisible(true);
        city.traffic.SendMessage("OnTriggerEnter", city.otherCar);
        Assert.False(Scene.Turns(city.wheels.forwardWheels));

        city.traffic.SendMessage("OnTriggerExit", city.otherCar);
        // The first exit was 0.5 s before the re-entry, so a resume one second after that exit
        // would fall 1.2 s in, inside the 0.7 s check. The wheels staying still shows that the
        // re-entry cancels it.
        Scene.Run(0.5f);
        city.traffic.SendMessage("OnTriggerEnter", city.otherCar);
        Assert.False(Scene.Turns(city.wheels.forwardWheels, 0.7f));

        city.traffic.SendMessage("OnTriggerExit", city.otherCar);
        // After the last exit they stay still through 0.9 s and turn in the check after it, which
        // places the resume between 0.9 and the end of that check.
        Assert.False(Scene.Turns(city.wheels.forwardWheels, 0.9f));
        Assert.True(Scene.Turns(city.wheels.forwardWheels));
    }

    [Fact]
    public void BumpFromThePlayerCarPausesTheTrafficUntilTwoPointOneSecondsAfterContact()
    {
        CityScene city = new CityScene();
        city.car.transform.position = city.traffic.transform.position;
        Scene.Run(Scene.frameTime);
        GameObject mesh = city.wheels.gameObject;
        mesh.SendMessage("OnCollisionEnter", new Collision(city.otherCar.gameObject));
        mesh.SendMessage("OnCollisionEnter", new Collision(city.car.gameObject));
        // The position at the bump is kept so it can be compared with the later positions.
        Vector3 bumped = city.traffic.transform.position;
        Assert.False(Scene.Turns(city.wheel[0].transform, 1));

        mesh.SendMessage("OnCollisionExit", new Collision(city.car.gameObject));
        Scene.Run(1);
        // One second after the first exit, contact is made again and the wheels stay still for 1.5
        // s more. That reaches 2.5 s past the first exit, beyond 2.1 s, so the new contact
        // restarts the pause.
        mesh.SendMessage("OnCollisionEnter", new Collision(city.car.gameObject));
        Assert.False(Scene.Turns(city.wheel[0].transform, 1.5f));

        mesh.SendMessage("OnCollisionExit", new Collision(city.car.gameObject));
        Scene.Run(2);
        // Two seconds after the last exit is still short of 2.1 s, so the car has not moved. The
        // Turns check that follows carries it past that mark, and only then does it move.
        Assert.Equal(bumped, city.traffic.transform.position);
        Assert.True(Scene.Turns(city.wheel[0].transform));
        Assert.NotEqual(bumped, city.traffic.transform.position);
    }
}
