/*
 * Flips through frames on this mesh's shared material at 12 per second and destroys the object
 * after showing the last one.
 */
using UnityEngine;

public class Animation_seq : MonoBehaviour {

    public Texture2D[] frames;
    private int frameIndex;
    private MeshRenderer rendererMy;
    private float fps = 12;

    void Start()
    {
        rendererMy = GetComponent<MeshRenderer>();
        NextFrame();
        InvokeRepeating("NextFrame", 1/fps, 1/fps);
    }

    void NextFrame()
    {
        // Because this is the shared material, every renderer using it shows the same frame.
        rendererMy.sharedMaterial.SetTexture("_MainTex", frames[frameIndex]);
        if (frameIndex == (frames.Length - 1))
        {
            Destroy(this.gameObject);
        }
        frameIndex = (frameIndex + 1) % frames.Length;
    }
}
