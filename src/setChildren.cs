/*
 * Each frame, if this object is tagged "cranio", it copies the static botaoCranio.btncranio onto
 * four child tags: state 0 sets "craniodetalhesoff" and state 3 sets "craniodetalheson".
 */
using System;
using UnityEngine;

[Serializable]
public class setChildren : MonoBehaviour
{
	public GameObject child1;
	public GameObject child2;
	public GameObject child3;
	public GameObject child4;

	public int btncranio = 0;

	public virtual void Update ()
	{
		if (botaoCranio.btncranio == 0) {btncranio = 1;}
		if (botaoCranio.btncranio == 3) {btncranio = 2;}

	if(btncranio == 1 && gameObject.tag == "cranio")
	{
		child1.tag = "craniodetalhesoff";
		child2.tag = "craniodetalhesoff";
		child3.tag = "craniodetalhesoff";
		child4.tag = "craniodetalhesoff";
		// Resetting to 0 clears only the local request; while the static value stays 0 or 3, the
		// tags are rewritten every frame.
		btncranio = 0;
	}


	if(btncranio == 2 && gameObject.tag == "cranio")
	{
		child1.tag = "craniodetalheson";
		child2.tag = "craniodetalheson";
		child3.tag = "craniodetalheson";
		child4.tag = "craniodetalheson";
		btncranio = 0;
	}


	}// fim do update

}
