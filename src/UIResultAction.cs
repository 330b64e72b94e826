/*
 * Shows a running minigame score on the attached UILabel. Awake caches the label, reads the
 * scene's MinigameController type and, for that type only, looks up the matching score source
 * unless one was already assigned in the inspector. Update then writes that source's count into
 * the label every frame.
 */
using UnityEngine;

[RequireComponent (typeof(UILabel))]
public class UIResultAction : MonoBehaviour {
	public CargoHold cargoHold;
	public TrainCargoGameController trainCargo;	
	public Demolition demolition;
	public TreasureSpawnPoints treasure;
	public SpacePartController spacePart;
	private UILabel label;
	void Awake(){
		label = GetComponent<UILabel>();
		// If the scene has no MinigameController, no lookup happens and only sources assigned in
		// the inspector are used.
		MinigameController mg = FindObjectOfType(typeof(MinigameController)) as MinigameController;
		if(mg){
			switch(mg.type){
			case JobType.Airport:
				if(null==cargoHold){
					cargoHold = FindObjectOfType(typeof(CargoHold)) as CargoHold;
				}
				break;
			case JobType.Train:
				if(null==trainCargo){
					trainCargo = FindObjectOfType(typeof(TrainCargoGameController)) as TrainCargoGameController;
				}
				break;
			case JobType.Demolition:
				if(null==demolition){
					demolition = FindObjectOfType(typeof(Demolition)) as Demolition;
				}
				break;
			case JobType.TreasureHunter:
				if(null==treasure){
					treasure = FindObjectOfType(typeof(TreasureSpawnPoints)) as TreasureSpawnPoints;
				}
				break;
			case JobType.SPACE:
				if(null==spacePart){
					spacePart = FindObjectOfType(typeof(SpacePartController)) as SpacePartController;
				}
				break;
			}
		}
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Sources are checked in this fixed order and only the first present one is shown, so any
		// other assigned sources are ignored.
		if(cargoHold){
			label.text=cargoHold.cargo.ToString();
		}
		else if(trainCargo){
			label.text=trainCargo.Sucess.ToString();
		
		}
		else if(demolition){
			// Shows points already demolished: with 10 points and 3 left, the label reads 7.
			label.text=(demolition.numDemoltionPoint-demolition.DemolitionPointLeft).ToString();
		}
		else if(treasure){
			label.text=treasure.TreasuresCollected.ToString();
		}
		else if(spacePart){
			label.text=spacePart.Parts.ToString();
		}
		
		
	}
}
