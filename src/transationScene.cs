/*
 * Waits half a second after the scene starts, then loads the GamePlay scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class transationScene : MonoBehaviour {

	void Start(){


		StartCoroutine (nextScene ());

	}

	IEnumerator nextScene(){
		
		yield return new WaitForSeconds(0.5f);
		SceneManager.LoadScene("GamePlay");

	}

}
