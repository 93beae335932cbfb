// ImageCompareRedGray.ps (ImageCompareRedGrayShader, overlay mode BaseColorized): the base render colourised red
// over a grey overlay. Compiled for ps_2_0 by make_shaders.py, which holds this shader's hand-translated assembly.
sampler2D BaseImage : register(s0);
sampler2D OverlayImage : register(s1);
// The overlay's shift, as a fraction of the image.
float2 OverlayOffset : register(c0);

static const float3 Luminance = float3(0.299, 0.587, 0.114);

// A premultiplied colour over white paper: transparent areas read as white.
float3 OverWhite(float4 c) { return c.rgb - c.a + 1; }

float4 main(float2 uv : TEXCOORD) : COLOR
{
    float3 overlay = OverWhite(tex2D(OverlayImage, uv - OverlayOffset));
    float3 base = OverWhite(tex2D(BaseImage, uv));
    // Black lines of the overlay turn mid grey, white stays white.
    float grey = 0.5 + 0.5 * dot(overlay, Luminance);
    // Black lines of the base turn red, white stays white.
    float3 red = dot(base, Luminance) * float3(0, 1, 1) + float3(1, 0, 0);
    return float4(red * grey, 1);
}
