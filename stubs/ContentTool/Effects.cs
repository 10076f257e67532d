// Stand-in for MonoGame's Windows-only effect compiler (it needs Windows' D3DCompiler to build .fx files):
// writes the game's two effects already compiled, as MGFX for OpenGL inside an .xnb, each holding one
// GLSL pixel shader that runs after SpriteBatch's own vertex shader.
using System;
using System.IO;
using System.Text;

namespace ContentTool
{
    public static class Effects
    {
        // Technique "Whitening": the sprite's shape in white, keeping its alpha. Premultiplied, as
        // BlendState.AlphaBlend expects: alpha a = texture alpha x draw colour alpha, colour (a, a, a).
        const string WhiteShader = @"
uniform sampler2D ps_s0;
varying vec4 vFrontColor;
varying vec4 vTexCoord0;

void main()
{
    float a = texture2D(ps_s0, vTexCoord0.xy).a * vFrontColor.a;
    gl_FragColor = vec4(a, a, a, a);
}
";

        // Technique "SimpleBlur", a bloom: the picture plus 2/9 of the sum of its parts brighter than
        // Threshold, taken at the centre and at the four diagonal offsets (+-ScrWidthRatio, +-ScrHeightRatio)
        // and (+-ScrWidthRatio2, +-ScrHeightRatio2). The alpha of the picture is kept.
        // ps_uniforms_vec4[0] = (ScrWidthRatio, ScrHeightRatio, ScrWidthRatio2, ScrHeightRatio2),
        // ps_uniforms_vec4[1].x = Threshold.
        const string SimpleBlurShader = @"
uniform vec4 ps_uniforms_vec4[2];
uniform sampler2D ps_s0;
varying vec4 vFrontColor;
varying vec4 vTexCoord0;

vec4 bright(vec2 uv)
{
    return max(texture2D(ps_s0, uv) - ps_uniforms_vec4[1].x, 0.0);
}

vec4 corners(vec2 uv, vec2 offset)
{
    vec2 other = vec2(offset.x, -offset.y);
    return bright(uv + offset) + bright(uv - offset) + bright(uv + other) + bright(uv - other);
}

void main()
{
    vec2 uv = vTexCoord0.xy;
    vec4 sum = bright(uv) + corners(uv, ps_uniforms_vec4[0].xy) + corners(uv, ps_uniforms_vec4[0].zw);
    vec4 picture = texture2D(ps_s0, uv);
    gl_FragColor = vec4(picture.rgb + sum.rgb * (2.0 / 9.0), picture.a);
}
";

        public static byte[] White()
        {
            return Xnb(Mgfx("Whitening", WhiteShader, new string[0], new float[0]));
        }

        public static byte[] SimpleBlur()
        {
            string[] names = { "ScrWidthRatio", "ScrHeightRatio", "ScrWidthRatio2", "ScrHeightRatio2", "Threshold" };
            float[] defaults = { 6 / 1280f, 6 / 720f, 3 / 1280f, 3 / 720f, 1f };
            return Xnb(Mgfx("SimpleBlur", SimpleBlurShader, names, defaults));
        }

        // The XNB wrapper: header, one type reader (EffectReader), then the MGFX bytes with their length.
        static byte[] Xnb(byte[] mgfx)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes("XNBd"));  // 'd': DesktopGL
            w.Write((byte)5);     // XNB version
            w.Write((byte)0);     // flags: not compressed
            w.Write(0);           // total size, filled in below
            w.Write7BitEncodedInt(1);
            w.Write("Microsoft.Xna.Framework.Content.EffectReader");
            w.Write(0);           // reader version
            w.Write7BitEncodedInt(0);  // shared resources
            w.Write7BitEncodedInt(1);  // root object: reader 1
            w.Write(mgfx.Length);
            w.Write(mgfx);
            byte[] bytes = stream.ToArray();
            BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 6);
            return bytes;
        }

        // MGFX version 10 for OpenGL: one pixel shader, its float parameters packed into one constant
        // buffer named after the shader's uniform array (parameter i at byte 4 i), and one technique
        // with one pass that keeps SpriteBatch's vertex shader and render states.
        static byte[] Mgfx(string technique, string glsl, string[] floats, float[] defaults)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);

            w.Write(floats.Length == 0 ? 0 : 1);  // constant buffers
            if (floats.Length > 0)
            {
                w.Write("ps_uniforms_vec4");
                w.Write((short)((floats.Length + 3) / 4 * 16));  // size in bytes, whole vec4s
                w.Write(floats.Length);
                for (int i = 0; i < floats.Length; i++)
                {
                    w.Write(i);              // parameter index
                    w.Write((ushort)(4 * i)); // byte offset
                }
            }

            w.Write(1);           // shaders
            w.Write(false);       // pixel shader
            byte[] code = Encoding.ASCII.GetBytes(glsl);
            w.Write(code.Length);
            w.Write(code);
            w.Write((byte)0);     // samplers: ps_s0 stays on unit 0, the sprite's texture
            if (floats.Length > 0)
            {
                w.Write((byte)1); // constant buffer 0
                w.Write((byte)0);
            }
            else
            {
                w.Write((byte)0);
            }
            w.Write((byte)0);     // vertex attributes

            w.Write(floats.Length);  // parameters: float scalars
            for (int i = 0; i < floats.Length; i++)
            {
                w.Write((byte)0); // class: scalar
                w.Write((byte)3); // type: single
                w.Write(floats[i]);
                w.Write("");      // semantic
                w.Write(0);       // annotations
                w.Write((byte)1); // rows
                w.Write((byte)1); // columns
                w.Write(0);       // elements
                w.Write(0);       // members
                w.Write(defaults[i]);
            }

            w.Write(1);           // techniques
            w.Write(technique);
            w.Write(0);           // annotations
            w.Write(1);           // passes
            w.Write("P0");
            w.Write(0);           // annotations
            w.Write(-1);          // vertex shader: SpriteBatch's own
            w.Write(0);           // pixel shader 0
            w.Write(false);       // blend, depth-stencil and rasterizer states: keep SpriteBatch's
            w.Write(false);
            w.Write(false);
            w.Write(Encoding.ASCII.GetBytes("MGFX"));
            byte[] body = stream.ToArray();

            // Header: "MGFX", version 10, profile 0 (OpenGL), and the effect key by which the graphics
            // device caches effects; a hash of the body, so each effect has its own.
            var header = new MemoryStream();
            var h = new BinaryWriter(header);
            h.Write(Encoding.ASCII.GetBytes("MGFX"));
            h.Write((byte)10);
            h.Write((byte)0);
            h.Write(Fnv1a(body));
            h.Write(body);
            return header.ToArray();
        }

        static int Fnv1a(byte[] bytes)
        {
            uint hash = 2166136261;
            foreach (byte b in bytes)
                hash = (hash ^ b) * 16777619;
            return (int)hash;
        }
    }
}
