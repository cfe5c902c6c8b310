using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class JobTests {
	[Fact]
	public void CarBrowsingMovesOneCarStopsAtTheEndsAndLocksAllButTheFirst () {
		GameObject root = new GameObject ();
		carChange cars = root.AddComponent<carChange> ();
		cars.carsTr = new GameObject ().transform;
		for (int i = 0; i < 3; i++) {
			GameObject car = new GameObject ();
			car.SetActive (false);
			car.transform.SetParent (cars.carsTr);
		}
		cars.lockPanel = new GameObject ();
		cars.start = new Button ();
		cars.count = 1;
		root.SendMessage ("Awake");
		Assert.True (cars.carsGO[1].activeSelf);
		foreach (string click in new[] { "rightB", "rightB" }) {
			root.SendMessage (click);
		}
		Assert.Equal (2, cars.count);
		Assert.False (cars.carsGO[1].activeSelf || cars.start.interactable);
		Assert.True (cars.carsGO[2].activeSelf && cars.lockPanel.activeSelf);
		foreach (string click in new[] { "leftB", "leftB", "leftB" }) {
			root.SendMessage (click);
		}
		Assert.Equal (0, cars.count);
		Assert.True (cars.carsGO[0].activeSelf && cars.start.interactable);
		Assert.False (cars.carsGO[1].activeSelf || cars.lockPanel.activeSelf);
	}
}
