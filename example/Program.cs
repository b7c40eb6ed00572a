/*
 * Runs one SplashManager from command-line arguments (level name, level index, any third argument
 * meaning continue), then prints time, loaded level, bar value and continue flag.
 */
using UnityEngine;

Application.loadedLevelName = args[0];
sliderMgr.levelIndex = int.Parse(args[1]);
Game_Manager.isLevel_Continue = args.Length > 2;
var bar = new UnityEngine.UI.Slider();
var splash = new SplashManager { splash_scene = args[0] == "Splash" };
splash.gameObject = new() { bar, splash };
splash.Run();
Console.WriteLine($"{Time.time:F2} s: level {Application.loadedLevel}, bar {bar.value:F2}, continue {Game_Manager.isLevel_Continue}");
