/*
 * Plays GPU-baked animation by turning a timer into a frame index and sending it to the renderer
 * through a MaterialPropertyBlock. Start builds the animation texture, or reuses one from a static
 * cache keyed by the raw-data asset, and binds it and its size to the shared material. OnDestroy
 * lowers a per-asset reference count and destroys the texture when the count reaches zero.
 * PlayAnimation picks a clip's frame range. Update moves the timer forward, looping or holding the
 * last frame, and UpdateMaterial applies the frame, the root motion and a wrap event. Start must
 * run before Update, because it assigns the renderer that Update uses.
 */
using Game.Scene.Ani;
using Game.Scene.VertexAni;
using AnimationObject = Game.Scene.VertexAni.AnimationObject;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A named frame range whose bounds are both inclusive, since PlayAnimation counts end minus start
/// plus one frames.
/// </summary>
[System.Serializable]
public class GPUAnimationClip
{
    public string name;
    public int startFrameIndex;
    public int endFrameIndex;
}
public class GPUAnimationCustomPlayer : MonoBehaviour {
  private int m_ShaderPropID_GPUAnimation_TextureMatrix = -1;
  public List<GPUAnimationClip> clips;
  private int _startFrameIndex;
  private int _endFrameIndex;
  private float _aniLength;
  public string animName { get; private set; }
  public AnimationObject animObject;
  private string _preAnimName;

  /// <summary>
  /// Shared by every player and keyed by the raw-data asset, so players given the same asset use
  /// one texture; the counter holds how many live players share it.
  /// </summary>
  public static Dictionary<TextAsset , Texture2D> m_TextureDic = new Dictionary<TextAsset , Texture2D>();
  public static Dictionary<TextAsset , int> m_TextureCounterDic = new Dictionary<TextAsset , int>();
  private int m_ShaderPropID_GPUAnimation_TextureSize_NumPixelsPerFrame;
  private int m_ShaderPorpID_GPUAnimation_FrameIndex;
  private int m_ShaderPropID_GPUAnimtion_RootMotion;
  private MeshRenderer m_MeshRenderer;
  private MaterialPropertyBlock m_MaterialPropertyBlock;
  private float m_Timer;
  private float m_TimeDiff;
  private int _lastFrameIndex;
  private int m_LastPlayingFrameIndex = -1;
  private int m_RootMotionFrameIndex = -1;
  public GPUAnimationConfig gpuAnimationConfig;
  public TextAsset textureRawData;
  [HideInInspector]
  public Texture2D texture;
  public bool enableInstancing;
  
  #region 
  // 播放动画
  public void PlayAnimation(string name, WrapMode wrapMode = WrapMode.Once)
  {
    // Finds the first clip with a matching name; for start 10, end 39 and 30 fps the length is 30
    // frames, which is 1 second, and the timer restarts from zero.
    int index = -1;
    for (int i = 0; i < this.clips.Count ; i++)
    {
      if (this.clips[i].name == name)
      {
        index = i;
        break;
      }
    }
    if (index >= 0)
    {
      this._preAnimName = this.animName;
      this.animName = name;
      this._startFrameIndex = this.clips[index].startFrameIndex;
      this._endFrameIndex = this.clips[index].endFrameIndex;
      this._aniLength = (this._endFrameIndex - this._startFrameIndex + 1) * 1f / this.gpuAnimationConfig.fps;
      this.m_Timer = 0f;
    }
    else
    {
      // An unknown name only logs, so the current clip keeps playing unchanged.
      Debug.LogError("不存在动画clip:" + name);
    }
  }

  #endregion

  public void Start()
  {
    if (this._aniLength == 0)
    {
      // Used when no clip was played before Start.
      this._aniLength = this.gpuAnimationConfig.length;
    }

    this.m_ShaderPropID_GPUAnimation_TextureMatrix = Shader.PropertyToID("_GPUAnimation_TextureMatrix");
    this.m_ShaderPropID_GPUAnimation_TextureSize_NumPixelsPerFrame = Shader.PropertyToID("_GPUAnimation_TextureSize_NumPixelsPerFrame");
    this.m_ShaderPorpID_GPUAnimation_FrameIndex = Shader.PropertyToID("_GPUAnimation_FrameIndex");
    this.m_ShaderPropID_GPUAnimtion_RootMotion = Shader.PropertyToID("_GPUAnimation_RootMotion");
    
    // TryGetValue leaves texture null when the asset is not cached yet, which sends the code into
    // the build branch.
    m_TextureDic.TryGetValue(textureRawData, out texture);
    if (this.texture == null)
    {
      // The texture is linear with no mipmaps and uses point filtering, so the shader reads exact
      // texel values; Apply with true drops the CPU-side copy.
      this.texture = new Texture2D(this.gpuAnimationConfig.textureWidth, this.gpuAnimationConfig.textureHeight, TextureFormat.RGBAHalf, false, true);
      this.texture.filterMode = FilterMode.Point;
      this.texture.LoadRawTextureData(this.textureRawData.bytes);
      this.texture.Apply(false, true);

      m_TextureDic.Add(this.textureRawData, this.texture);
      m_TextureCounterDic[this.textureRawData] = 1;
    }
    else {
      m_TextureCounterDic[this.textureRawData] += 1;
    }

    this.m_MeshRenderer = this.gameObject.GetComponent<MeshRenderer>();
    this.m_MaterialPropertyBlock = new MaterialPropertyBlock();
    // Keywords and instancing are set on sharedMaterial, so they change every renderer that uses
    // this material, not only this one.
    if (this.gpuAnimationConfig.rootMotionEnabled)
    {
      this.m_MeshRenderer.sharedMaterial.EnableKeyword("ROOTON");
    }
    else
    {
      this.m_MeshRenderer.sharedMaterial.DisableKeyword("ROOTON");
    }
    if (this.enableInstancing)
    {
      this.m_MeshRenderer.sharedMaterial.enableInstancing = true;
    }
    else
    {
      this.m_MeshRenderer.sharedMaterial.enableInstancing = false;
    }
    this.m_RootMotionFrameIndex = -1;
    this.m_TimeDiff = Random.Range(0.0f, this.gpuAnimationConfig.length);
    this.m_MeshRenderer.sharedMaterial.SetTexture(this.m_ShaderPropID_GPUAnimation_TextureMatrix, (Texture) this.texture);
    // The z component is the bone count times three, sent under the property named for pixels per
    // frame.
    this.m_MeshRenderer.sharedMaterial.SetVector(this.m_ShaderPropID_GPUAnimation_TextureSize_NumPixelsPerFrame, new Vector4((float) this.gpuAnimationConfig.textureWidth, (float) this.gpuAnimationConfig.textureHeight, (float) (this.gpuAnimationConfig.bones.Length * 3), 0.0f));
  }

  public void Update()
  {
    if (gpuAnimationConfig == null) return;
    if (this.gpuAnimationConfig.isLoop)
    {
      this.UpdateMaterial(Time.deltaTime, this.m_MeshRenderer.sharedMaterial);
      this.m_Timer += Time.deltaTime;
    }
    else
    {
      // A non-looping player holds its clip's last frame: the timer stops half a frame before the
      // clip's end, where the frame index would wrap to the first frame.
      if ((double) this.m_Timer >= (double) this._aniLength)
      {
        // With a length of 1 second at 30 fps, the timer becomes 0.9833; 0.9833 × 30 = 29.5, which
        // truncates to 29, and 29 % 30 gives the clip's last frame.
        this.m_Timer = this._aniLength - 0.5f / this.gpuAnimationConfig.fps;
        this.UpdateMaterial(Time.deltaTime, this.m_MeshRenderer.sharedMaterial);
      }
      else
      {
        this.UpdateMaterial(Time.deltaTime, this.m_MeshRenderer.sharedMaterial);
        this.m_Timer += Time.deltaTime;
        // The clamp applies only after the timer has passed the clip's end, so the last real frame
        // is still drawn first.
        if ((double) this.m_Timer <= (double) this._aniLength)
          return;
        this.m_Timer = this._aniLength - 0.5f / this.gpuAnimationConfig.fps;
      }
    }
  }

  public void OnDestroy()
  {
    int currCounter = 0;
    // A missing key leaves the counter at 0, which takes the removal branch and destroys this
    // player's texture.
    m_TextureCounterDic.TryGetValue(this.textureRawData, out currCounter);
    if (currCounter > 0)
    {
      currCounter -= 1;
    }

    if (currCounter == 0) {
      m_TextureDic.Remove(this.textureRawData);
      m_TextureCounterDic.Remove(this.textureRawData);
      Object.Destroy(this.texture);
      this.texture = null;
    } else {
      m_TextureCounterDic[this.textureRawData] = currCounter;
    }
  }

  private void UpdateMaterial(float deltaTime, Material currMaterial)
  {
    // Returning when the frame is unchanged skips sending the property block again and stops root
    // motion from being applied twice on one frame.
    int frameIndex = this.GetFrameIndex();
    if (this.m_LastPlayingFrameIndex == frameIndex)
      return;
    this.m_LastPlayingFrameIndex = frameIndex;
    // Frames are looked up by absolute index, so every clip's range must lie inside the config's
    // frames array.
    GPUAnimationFrame frame = this.gpuAnimationConfig.frames[frameIndex];
    this.m_MaterialPropertyBlock.SetFloat(this.m_ShaderPorpID_GPUAnimation_FrameIndex, (float) frameIndex);
    if (this.gpuAnimationConfig.rootMotionEnabled)
    {
      Matrix4x4 matrix4X4 = frame.RootMotionInv(this.gpuAnimationConfig.rootBoneIndex);
      this.m_MaterialPropertyBlock.SetMatrix(this.m_ShaderPropID_GPUAnimtion_RootMotion, matrix4X4);
    }
    this.m_MeshRenderer.SetPropertyBlock(this.m_MaterialPropertyBlock);
    // The transform moves in world space by the frame's delta along its current forward direction,
    // then its rotation is multiplied by the frame's delta rotation.
    if (this.gpuAnimationConfig.rootMotionEnabled && frameIndex != this.m_RootMotionFrameIndex)
    {
      this.m_RootMotionFrameIndex = frameIndex;
      Vector3 byVector3 = frame.rootMotionDeltaPositionQ * this.transform.forward * frame.rootMotionDeltaPositionL;
      this.transform.Translate(byVector3, Space.World);
      this.transform.rotation = this.transform.rotation * frame.rootMotionDeltaRotation;
    }

    // A smaller index than the last one means the clip wrapped or a clip with a lower start was
    // chosen; either case raises event 1003 with the previous and current names.
    if (frameIndex < this._lastFrameIndex && this.animObject != null)
    {
      animObject.evtCtrl.Event(1003, GBEventData.G(_preAnimName, animName));
    }
    _lastFrameIndex = frameIndex;
    
  }

  private int GetFrameIndex()
  {
    // For a timer of 1.2 s at 30 fps with a 1 s clip starting at 10, this gives 36 % 30 + 10 = 16;
    // a zero-length clip makes the integer divisor zero, and the modulo then throws.
    return (int)(this.m_Timer * this.gpuAnimationConfig.fps) % (int)(this._aniLength * this.gpuAnimationConfig.fps) + this._startFrameIndex;
  }
}
