/// <summary>
/// Shader variants for GPU animation: two standard workflows and a simple one.
/// </summary>
public enum GPUAnimationShaderType
{
    StandardMetallic,
    StandardSpecular,
    Simple
}
