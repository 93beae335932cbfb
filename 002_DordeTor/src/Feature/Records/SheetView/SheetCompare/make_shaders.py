#!/usr/bin/env python3
"""Writes ImageCompare.ps, ImageCompareBlueGray.ps and ImageCompareRedGray.ps, the compiled pixel shaders that
ImageCompareShader and its two subclasses load, from the assembly listings below.

No HLSL compiler for shader model 2 is served here, so each .fx file beside this script was translated by hand
into the ps_2_0 assembly below (the comments name the HLSL line each instruction comes from), and this script
writes that assembly as Direct3D 9 shader bytecode, the format that PixelShader.UriSource reads (the token
format of the Direct3D 9 driver reference, "Shader Code Format"):
  - the version token 0xFFFF0200 (ps_2_0), then one instruction after another, then the end token 0x0000FFFF;
  - an instruction token: opcode in bits 0-15, the count of the tokens that follow in bits 24-27;
  - a destination token: register number in bits 0-10, register type in bits 28-30 (low three bits) and 11-12
    (high two), write mask in bits 16-19, bit 31 set;
  - a source token: register number and type as above, swizzle in bits 16-23 (two bits a component), source
    modifier in bits 24-27 (1: negate), bit 31 set;
  - dcl: the instruction token, a declaration token (bit 31 set; for a sampler the texture type in bits 27-30,
    2 = 2D), then the declared register as a destination token; def: the instruction token, the constant as a
    destination token, then four floats.
No constant table (CTAB comment) is written: WPF sets the registers by number (sampler 0 BaseImage, sampler 1
OverlayImage, constant 0 OverlayOffset), as the shader classes declare.

Each shader's bytes are read back (disassembled and compared with its listing) and run on sample pixels by a
small interpreter of the same tokens, against what the HLSL computes. Run from this folder:
    python3 make_shaders.py           writes the three .ps files
    python3 make_shaders.py --check   writes nothing, fails unless the .ps files here are what it would write"""
import struct, sys

# Common part of the three shaders: the two samples, composited over white paper. The def instructions of the
# constants a shader adds (the {defs} below) stand before its first arithmetic instruction.
PROLOGUE = """
ps_2_0
def c2, 0.5, 1, 0, 0
{defs}
dcl t0.xy
dcl_2d s0
dcl_2d s1
add r0.xy, t0, -c0          // uv - OverlayOffset
texld r0, r0, s1            // tex2D(OverlayImage, uv - OverlayOffset)
texld r1, t0, s0            // tex2D(BaseImage, uv)
add r0.xyz, r0, -r0.w       // OverWhite(overlay): c.rgb - c.a + 1
add r0.xyz, r0, c2.y
add r1.xyz, r1, -r1.w       // OverWhite(base)
add r1.xyz, r1, c2.y
"""

LUMINANCE = 'def c1, 0.299, 0.587, 0.114, 0\n'
SHADERS = {
    'ImageCompare': PROLOGUE.format(defs='') + """
mul r0.xyz, r0, r1          // base * overlay
mov r0.w, c2.y              // alpha 1
mov oC0, r0
""",
    'ImageCompareRedGray': PROLOGUE.format(defs=LUMINANCE + 'def c3, 0, 1, 1, 0\ndef c4, 1, 0, 0, 0') + """
dp3 r1.x, r1, c1            // dot(base, Luminance)
dp3 r0.x, r0, c1            // dot(overlay, Luminance)
mad r0.x, r0.x, c2.x, c2.x  // grey = 0.5 + 0.5 * overlay luminance
mad r1.xyz, r1.x, c3, c4    // red = base luminance * (0, 1, 1) + (1, 0, 0)
mul r1.xyz, r1, r0.x        // red * grey
mov r1.w, c2.y
mov oC0, r1
""",
    'ImageCompareBlueGray': PROLOGUE.format(defs=LUMINANCE + 'def c3, 1, 1, 0, 0\ndef c4, 0, 0, 1, 0') + """
dp3 r1.x, r1, c1            // dot(base, Luminance)
dp3 r0.x, r0, c1            // dot(overlay, Luminance)
mad r1.x, r1.x, c2.x, c2.x  // grey = 0.5 + 0.5 * base luminance
mad r0.xyz, r0.x, c3, c4    // blue = overlay luminance * (1, 1, 0) + (0, 0, 1)
mul r0.xyz, r0, r1.x        // blue * grey
mov r0.w, c2.y
mov oC0, r0
""",
}

OPCODES = {'mov': 1, 'add': 2, 'mad': 4, 'mul': 5, 'dp3': 8, 'dcl': 31, 'texld': 66, 'def': 81}
# Register types: r temp, v input, c const, t texture coordinate, oC colour output, s sampler.
REGISTERS = {'r': 0, 'v': 1, 'c': 2, 't': 3, 'oC': 8, 's': 10}
COMPONENTS = 'xyzw'
VERSION, END = 0xFFFF0200, 0x0000FFFF


def register_bits(name):
    kind = name.rstrip('0123456789')
    number, rtype = int(name[len(kind):]), REGISTERS[kind]
    return (1 << 31) | ((rtype & 7) << 28) | ((rtype >> 3) << 11) | number


def destination(text):
    name, _, mask = text.partition('.')
    bits = sum(1 << COMPONENTS.index(c) for c in (mask or COMPONENTS))
    return register_bits(name) | (bits << 16)


def source(text):
    negate = text.startswith('-')
    name, _, swizzle = text.lstrip('-').partition('.')
    swizzle = (swizzle or COMPONENTS).ljust(4, (swizzle or 'w')[-1])
    bits = sum(COMPONENTS.index(c) << (2 * i) for i, c in enumerate(swizzle))
    return register_bits(name) | (bits << 16) | (negate << 24)


def assemble(listing):
    tokens = []
    for line in listing.strip().splitlines():
        line = line.split('//')[0].strip()
        if not line:
            continue
        if line == 'ps_2_0':
            tokens.append(VERSION)
            continue
        mnemonic, _, rest = line.partition(' ')
        operands = [o.strip() for o in rest.split(',')]
        if mnemonic == 'def':
            body = [destination(operands[0])] + [struct.unpack('<I', struct.pack('<f', float(v)))[0] for v in operands[1:]]
        elif mnemonic.startswith('dcl'):
            declaration = (1 << 31) | (2 << 27 if mnemonic == 'dcl_2d' else 0)
            body, mnemonic = [declaration, destination(operands[0])], 'dcl'
        else:
            body = [destination(operands[0])] + [source(o) for o in operands[1:]]
        tokens += [OPCODES[mnemonic] | (len(body) << 24)] + body
    return struct.pack('<%dI' % (len(tokens) + 1), *tokens, END)


def register_name(token):
    rtype = ((token >> 28) & 7) | (((token >> 11) & 3) << 3)
    return next(k for k, v in REGISTERS.items() if v == rtype) + str(token & 0x7FF)


def instructions(code):
    """Reads the token stream back: (mnemonic, [operand tokens]) for each instruction."""
    tokens = struct.unpack('<%dI' % (len(code) // 4), code)
    assert tokens[0] == VERSION and tokens[-1] == END, 'not a ps_2_0 token stream'
    names = {v: k for k, v in OPCODES.items()}
    position = 1
    while tokens[position] != END:
        token = tokens[position]
        assert token >> 28 == 0 and (token & 0xFFFF) in names, 'unknown instruction %08x' % token
        length = (token >> 24) & 0xF
        yield names[token & 0xFFFF], tokens[position + 1:position + 1 + length]
        position += 1 + length


def disassemble(code):
    lines = ['ps_2_0']
    for mnemonic, operands in instructions(code):
        if mnemonic == 'def':
            values = struct.unpack('<4f', struct.pack('<4I', *operands[1:]))
            lines.append('def %s, %s' % (register_name(operands[0]), ', '.join('%.7g' % v for v in values)))
            continue
        if mnemonic == 'dcl':
            mnemonic, operands = ('dcl_2d' if (operands[0] >> 27) & 15 == 2 else 'dcl'), operands[1:]
        text = [register_name(operands[0]) + mask_text(operands[0])]
        for token in operands[1:]:
            swizzle = ''.join(COMPONENTS[(token >> (16 + 2 * i)) & 3] for i in range(4))
            swizzle = '' if swizzle == COMPONENTS else '.' + (swizzle[0] if len(set(swizzle)) == 1 else swizzle)
            text.append(('-' if (token >> 24) & 15 == 1 else '') + register_name(token) + swizzle)
        lines.append(mnemonic + ' ' + ', '.join(text))
    return '\n'.join(lines)


def mask_text(token):
    mask = ''.join(c for i, c in enumerate(COMPONENTS) if token & (1 << (16 + i)))
    return '' if mask == COMPONENTS else '.' + mask


def normalised(listing):
    lines = (' '.join(line.split('//')[0].split()) for line in listing.strip().splitlines())
    return '\n'.join(line.replace(', ', ',').replace(',', ', ') for line in lines if line)


def run(code, uv, samplers, offset):
    """Runs the token stream on one pixel: samplers are functions of (u, v) giving premultiplied (r, g, b, a)."""
    registers = {'t0': [uv[0], uv[1], 0.0, 1.0], 'c0': [offset[0], offset[1], 0.0, 0.0]}
    read = lambda token: [(-1 if (token >> 24) & 15 == 1 else 1) * registers[register_name(token)][(token >> (16 + 2 * i)) & 3] for i in range(4)]
    for mnemonic, operands in instructions(code):
        if mnemonic == 'dcl':
            continue
        if mnemonic == 'def':
            registers[register_name(operands[0])] = list(struct.unpack('<4f', struct.pack('<4I', *operands[1:])))
            continue
        a = [read(t) for t in operands[1:]] if mnemonic != 'texld' else None
        result = {
            'mov': lambda: a[0],
            'add': lambda: [x + y for x, y in zip(a[0], a[1])],
            'mul': lambda: [x * y for x, y in zip(a[0], a[1])],
            'mad': lambda: [x * y + z for x, y, z in zip(a[0], a[1], a[2])],
            'dp3': lambda: [sum(x * y for x, y in zip(a[0][:3], a[1][:3]))] * 4,
            'texld': lambda: list(samplers[operands[2] & 0x7FF](*registers[register_name(operands[1])][:2])),
        }[mnemonic]()
        target = registers.setdefault(register_name(operands[0]), [0.0] * 4)
        for i in range(4):
            if operands[0] & (1 << (16 + i)):
                target[i] = result[i]
    return registers['oC0']


def over_white(c):
    return [x - c[3] + 1 for x in c[:3]]


def luminance(c):
    return 0.299 * c[0] + 0.587 * c[1] + 0.114 * c[2]


# What the HLSL of each .fx file computes from the two samples.
EXPECTED = {
    'ImageCompare': lambda b, o: [x * y for x, y in zip(b, o)],
    'ImageCompareRedGray': lambda b, o: [x * (0.5 + 0.5 * luminance(o)) for x in (1, luminance(b), luminance(b))],
    'ImageCompareBlueGray': lambda b, o: [x * (0.5 + 0.5 * luminance(b)) for x in (luminance(o), luminance(o), 1)],
}
SAMPLES = [(1, 1, 1, 1), (0, 0, 0, 1), (0, 0, 0, 0), (0.2, 0.4, 0.6, 1), (0.3, 0.1, 0.2, 0.5)]


def verify(name, code):
    assert disassemble(code) == normalised(SHADERS[name]), name + ': the bytes do not read back as the listing'
    for base in SAMPLES:
        for overlay in SAMPLES:
            # The overlay is present only where it is sampled at uv - offset; elsewhere it is transparent.
            samplers = {0: lambda u, v: base,
                        1: lambda u, v: overlay if (round(u, 6), round(v, 6)) == (0.25, 0.5) else (0, 0, 0, 0)}
            result = run(code, (0.375, 0.25), samplers, (0.125, -0.25))
            wanted = EXPECTED[name](over_white(base), over_white(overlay)) + [1]
            assert all(abs(x - y) < 1e-6 for x, y in zip(result, wanted)), (name, base, overlay, result, wanted)


def main():
    check = '--check' in sys.argv
    for name in SHADERS:
        code = assemble(SHADERS[name])
        verify(name, code)
        path = name + '.ps'
        if check:
            assert open(path, 'rb').read() == code, path + ' differs from what make_shaders.py writes'
        else:
            open(path, 'wb').write(code)
        print('%s: %d bytes, verified' % (path, len(code)))


if __name__ == '__main__':
    main()
