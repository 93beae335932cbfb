// ImageCompare.ps (ImageCompareShader, overlay mode Overlay): the two sheet renders overlaid, so the lines of both
// show. Compiled for ps_2_0 by make_shaders.py, which holds this shader's hand-translated assembly.
sampler2D BaseImage : register(s0);
sampler2D OverlayImage : register(s1);
// The overlay's shift, as a fraction of the image.
float2 OverlayOffset : register(c0);

// A premultiplied colour over white paper: transparent areas read as white.
float3 OverWhite(float4 c) { return c.rgb - c.a + 1; }

float4 main(float2 uv : TEXCOORD) : COLOR
{
    float3 overlay = OverWhite(tex2D(OverlayImage, uv - OverlayOffset));
    float3 base = OverWhite(tex2D(BaseImage, uv));
    return float4(base * overlay, 1);
}
