/*
 * Builds the garage scene under one inactive root: MAIN with GarageController2,
 * GarageGUIController and PlayerMoney plus two hidden dialogs, a turntable carrying the car, whose
 * ColorSetting gets four paints with buttons and locks, and a Parts object with a spoiler category
 * of three priced parts and a low-ride category of stock and lowered. The root is activated only
 * once all of it is wired.
 */
using UnityEngine;
using UnityEngine.UI;

public class GarageScene
{
    readonly GameObject root = Scene.Root("Garage");
    public readonly GarageController2 garage;
    public readonly GarageGUIController gui;
    public readonly PlayerMoney money;
    public readonly Rotate turntable;
    public readonly ColorSetting colors;
    public readonly Renderer body;
    public readonly GameObject originalSpoiler;
    public readonly Renderer spoiler;
    public readonly CommonPart[] spoilers = new CommonPart[3];
    public readonly CommonPart lowered;

    public GarageScene()
    {
        GameObject main = Scene.Child(root, "Main", Constants.MAIN_TAG);
        garage = main.AddComponent<GarageController2>();
        garage.dialogShowVideo = Scene.Child(root, "DialogShowVideo");
        // Both dialogs start hidden; Program checks dialogShowVideo after tapping a locked paint.
        garage.dialogShowVideo.SetActive(false);
        garage.dialogTimeRemain = Scene.Child(root, "DialogTimeRemain");
        garage.dialogTimeRemain.SetActive(false);
        gui = main.AddComponent<GarageGUIController>();
        gui.moneyText = Scene.Add<Text>(root, "MoneyText");
        money = main.AddComponent<PlayerMoney>();
        money.preface = "$ ";
        money.withSound = true;

        turntable = Scene.Add<Rotate>(root, "Turntable");
        GameObject car = Scene.Add<CarLocked>(turntable.gameObject, "Car").gameObject;
        // Index 3 is the yellow paint, the one closed by time.
        car.AddComponent<DailyBonus>().colorNum = 3;
        colors = car.AddComponent<ColorSetting>();
        colors.btnOpacity = 0.5f;
        body = Scene.Add<Renderer>(car, "Body");
        colors.colorableParts = new[] { body.transform };
        Color[] paints = { new Color(1, 0, 0), new Color(0, 0, 1), new Color(0, 1, 0), new Color(1, 1, 0) };
        // Paints and states pair by index: 0 and 1 open, 2 closed by ads, 3 closed by time.
        ColorState[] states = { ColorState.Opened, ColorState.Opened, ColorState.ClosedByAds, ColorState.ClosedByTime };
        colors.carColorEntity = new ColorSetting.CarColorClass[paints.Length];
        for (int i = 0; i < paints.Length; i++)
        {
            Image button = Scene.Add<Image>(root, "ColorButton" + i);
            // Only paints 2 and 3 get a Lock child under their button; 0 and 1 keep color_lock
            // null.
            colors.carColorEntity[i] = new ColorSetting.CarColorClass
            {
                carColors = paints[i],
                carMaterials = new Material { name = "Paint" + i },
                colorBtns = button.transform,
                colorState = states[i],
                color_lock = i < 2 ? null : Scene.Child(button.gameObject, "Lock")
            };
        }

        GameObject parts = Scene.Child(car, "Parts");
        GameObject spoilerCategory = Scene.Add<CarPartCategory>(parts, "Spoilers").gameObject;
        spoilerCategory.GetComponent<CarPartCategory>().carPartCategoryName = CarPartCategories.Spoyler;
        originalSpoiler = Scene.Child(car, "OriginalSpoiler");
        spoiler = Scene.Add<Renderer>(car, "Spoiler");
        // Starts with a Plastic material; spoiler 1's MaterialPart names this renderer as its
        // model and carries a Carbon material.
        spoiler.material = new Material { name = "Plastic" };
        for (int i = 0; i < spoilers.Length; i++)
        {
            spoilers[i] = Scene.Add<CommonPart>(spoilerCategory, "Spoiler" + i);
            spoilers[i].carPartIndex = i;
            // Prices by index: 0, 50 and 500 coins.
            spoilers[i].price = new[] { 0, 50, 500 }[i];
        }
        // Spoiler 0 is tied to the separate OriginalSpoiler object through OriginalPart.
        spoilers[0].gameObject.AddComponent<OriginalPart>().originalPart = new[] { originalSpoiler.transform };
        MaterialPart carbon = spoilers[1].gameObject.AddComponent<MaterialPart>();
        carbon.material = new Material { name = "Carbon" };
        carbon.materialModel = spoiler.transform;

        GameObject lowRide = Scene.Add<CarPartCategory>(parts, "LowRide").gameObject;
        lowRide.GetComponent<CarPartCategory>().carPartCategoryName = CarPartCategories.LowRide;
        // Stock gets no index or price here; only Lowered is set up.
        Scene.Add<CommonPart>(lowRide, "Stock");
        lowered = Scene.Add<CommonPart>(lowRide, "Lowered");
        lowered.carPartIndex = 1;
        lowered.price = 30;
        LengthSetting length = lowered.gameObject.AddComponent<LengthSetting>();
        length.isGarage = true;
        // The lowered part carries a 0.2 wheel offset for the single Wheel object, in garage mode.
        length.wheelDeltaPosY = 0.2f;
        length.wheels = new[] { Scene.Child(car, "Wheel").transform };
        root.SetActive(true);
    }
}
