/*
 * Builds a random room at scene start: a layout prefab at this object's transform, random wall
 * colors, a floor prefab at floorPos, then one furniture prefab at each of four named markers.
 * Escape quits and R reloads Level1.
 */
using UnityEngine;

public partial class RoomGenerator : MonoBehaviour
{
	void Start()
	{
		SelectRoomLayout();
		PaintWalls();
		SelectFloor();
		PositionFurniture();

    }

	public Vector3 floorPos = new Vector3(0.0f, 0.0f, 5.5f);
	public GameObject[] arrayLayouts;
	public GameObject[] arrayFloors;
	public GameObject[] arrayFurniture;
	public GameObject[] arrayFurniturePositions = new GameObject[4];
	public Material[] arrayWallMaterials;
	int randomNumber;


	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
			return;
		}

		if(Input.GetKeyDown(KeyCode.R))
		{
			Application.LoadLevel("Level1");
		}
	}

	void PaintWalls()
	{
		for(int i = 0; i < arrayWallMaterials.Length; i++)
		{
			// Alpha stays 1 so walls remain opaque; the material assets themselves change, so
			// every renderer sharing one is recolored.
			arrayWallMaterials[i].color = new Color(Random.value, Random.value, Random.value, 1.0f);
		}
	}

	void SelectRoomLayout()
	{
		// Integer Range excludes its max, so 3 layouts give 1..3, which maps to indices 0..2.
		randomNumber = Random.Range(1,arrayLayouts.Length+1);
		Instantiate(arrayLayouts[randomNumber-1],transform.position,transform.rotation);
	}

	void SelectFloor()
	{
		randomNumber = Random.Range(1,arrayFloors.Length+1);
		Instantiate(arrayFloors[randomNumber-1],floorPos,transform.rotation);
	}


	void PositionFurniture()
	{
		// Find sees only active objects, so this runs after the layout is instantiated; an
		// unmatched name leaves a null slot that the loop below dereferences.
		arrayFurniturePositions[0] = GameObject.Find("FurniturePos1");
		arrayFurniturePositions[1] = GameObject.Find("FurniturePos2");
		arrayFurniturePositions[2] = GameObject.Find("FurniturePos3");
		arrayFurniturePositions[3] = GameObject.Find("FurniturePos4");
		

		for(int i = 0; i < arrayFurniturePositions.Length; i++)
        {
            randomNumber = Random.Range(1, arrayFurniture.Length + 1);
            Instantiate(arrayFurniture[randomNumber - 1], arrayFurniturePositions[i].transform.position, arrayFurniturePositions[i].transform.rotation);
        }
            
        

    }

}
