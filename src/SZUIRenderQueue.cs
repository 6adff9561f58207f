/*
 * Places a renderer's material queue relative to an NGUI widget's draw call so it draws after that
 * panel. It recomputes every frame, also in edit mode, or only once in play when runOnlyOnce is
 * set.
 */
using System.Security.AccessControl;
using UnityEngine;

[ExecuteInEditMode()]
public class SZUIRenderQueue : MonoBehaviour {
	public int renderQueue = 3000; 
	public bool runOnlyOnce = false;
	public int finalRenderQueue = 0;
	public int sortingOrder = 0;
	public UIWidget baseWidget;

	void Start()
	{
		Update();
	}

	void Update () {
		if (renderer != null && renderer.sharedMaterial != null)
		{
			if ((baseWidget) && (baseWidget.drawCall))
			{
				// For example, a draw call at queue 3000 with renderQueue 2 gives 3002; writing
				// sharedMaterial affects every renderer sharing that material.
				finalRenderQueue = baseWidget.drawCall.finalRenderQueue + renderQueue;
				renderer.sharedMaterial.renderQueue = finalRenderQueue;
				renderer.sortingOrder = sortingOrder;
			}
			else
			{
				finalRenderQueue = renderQueue;
				renderer.sharedMaterial.renderQueue = finalRenderQueue;
			}
		}
	
		if (runOnlyOnce && Application.isPlaying)
			enabled = false;
		
	}
}
