// ImageCompareBlueGray.ps (ImageCompareBlueGrayShader, overlay mode OverlayColorized): the overlay render colourised
// blue over a grey base. Compiled for ps_2_0 by make_shaders.py, which holds this shader's hand-translated assembly.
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
    // Black lines of the base turn mid grey, white stays white.
    float grey = 0.5 + 0.5 * dot(base, Luminance);
    // Black lines of the overlay turn blue, white stays white.
    float3 blue = dot(overlay, Luminance) * float3(1, 1, 0) + float3(0, 0, 1);
    return float4(blue * grey, 1);
}
