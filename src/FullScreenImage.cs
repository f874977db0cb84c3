/*
 * Sizes a centered RectTransform that holds a RawImage or Image so the picture fills the screen
 * under the canvas scaler's reference resolution. Start pins anchors and pivot to the middle,
 * subscribes Resize to ResolutionTool.ResizeCallback and runs it once; OnDestroy unsubscribes.
 * Resize compares the screen aspect with the design aspect. Depending on which is wider and on
 * matchWidthOrHeight, it picks a width or a height and derives the other from the image's native
 * aspect.
 */
using UnityEngine;
using UnityEngine.UI;

public class FullScreenImage : MonoBehaviour
{
    private int designWidth = 1024;
    private int designHeight = 2048;
    [SerializeField] private int iamgeNativeSizeX = 1024;     // 图片原始分辨率
    [SerializeField] private int imageNativeSizeY = 2048;
    private RectTransform rectTransform;
    private RawImage rawImage;
    private Image image;

    private static RectTransform CanvasRectTrans
    {
        get;set;
    }

    private static CanvasScaler CanvasScaler
    {
        get;set;
    }

    private void Start()
    {
        rawImage = GetComponent<RawImage>();
        image = GetComponent<Image>();
        rectTransform = transform as RectTransform;
        rectTransform.anchorMin = Vector2.one * 0.5f;
        rectTransform.anchorMax = Vector2.one * 0.5f;
        rectTransform.pivot = Vector2.one * 0.5f;
        ResolutionTool.ResizeCallback += Resize;
        Resize();
    }

    private void OnDestroy()
    {
        ResolutionTool.ResizeCallback -= Resize;
    }

    //得到想要截取的部分
    private void Resize()
    {
        // Stops when there is no image component, or when only one exists and its texture is null.
        // When both exist, the textures are not checked.
        if (rawImage == null && image == null) return;
        if (rawImage == null && image.mainTexture == null
            || image == null && rawImage.mainTexture == null) return;

        designWidth = Mathf.CeilToInt(ResolutionTool.Instance.canvasScaler.referenceResolution.x);
        designHeight = Mathf.CeilToInt(ResolutionTool.Instance.canvasScaler.referenceResolution.y);

        //屏幕的高宽比
        int curWidth = Screen.width;
        int curHeight = Screen.height;
        float curScreenRatio = (float)curWidth / (float)curHeight;

        //设计分辨率，高宽比
        float designRatio = (float)designWidth / (float)designHeight;

        //最终结果
        int finalWidth = designWidth;
        int finalHeight = designHeight;

        // Here the screen is wider than the design, e.g. 1920x1080 (1.78) against 1024x2048 (0.5).
        // Width stays at the design width when the scaler leans to width (0.5 or less); otherwise
        // it becomes 2048*1.78, about 3641. Height then follows the native aspect.
        if (designRatio < curScreenRatio)//一般设备
        {
            //横版要预留出上下的黑边

            //设计分辨率宽度
            if (ResolutionTool.Instance.canvasScaler.matchWidthOrHeight <= 0.5f)
            {
                finalWidth = designWidth;
            }
            else
            {
                finalWidth = Mathf.CeilToInt(designHeight * ((float)curWidth / curHeight));
            }

            //根据比例计算影响
            finalHeight = Mathf.CeilToInt(finalWidth * ((float)imageNativeSizeY / iamgeNativeSizeX));

        }
        else if (designRatio > curScreenRatio)//iPhoneX
        {
            // Here the screen is narrower than the design. With matchWidthOrHeight exactly 0,
            // height is the design width stretched to the screen aspect, but never below the
            // native height. Otherwise the native height is used. Width then follows the native
            // aspect.
            if (ResolutionTool.Instance.canvasScaler.matchWidthOrHeight == 0)
            {
                finalHeight = Mathf.CeilToInt(designWidth * ((float)curHeight / curWidth));

                //设计分辨率实际高度差距，当前设备实际高度
                if (finalHeight < imageNativeSizeY)
                {
                    finalHeight = imageNativeSizeY;
                }
            }
            else
            {
                //竖版要预留出左右的黑边
                finalHeight = imageNativeSizeY;
            }

            //根据比例计算实际宽度
            finalWidth = Mathf.CeilToInt(iamgeNativeSizeX * ((float)finalHeight / imageNativeSizeY));
        }
        else//相等
        {
            finalWidth = designWidth;
            // With equal aspects, width is the design width and height is native width over design
            // width times native height. With the defaults, 1024/1024*2048 gives 2048.
            finalHeight = Mathf.CeilToInt(((float)iamgeNativeSizeX / (float)designWidth) * imageNativeSizeY);
        }

        rectTransform.sizeDelta = new Vector2(finalWidth, finalHeight);
    }

    

}
