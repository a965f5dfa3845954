#!/usr/bin/env bash
# Builds the engine stand-in (see standin.h) into stubs/engine/out/, one library per name the
# bindings' DllImports use: libhps_core.so (also reached as libhps_sprk_ops.so, whose bindings
# share the core's error callbacks), and libhps_sprk.so, libhps_sprk_sketchup.so and
# libhps_sprk_html.so, which register callbacks of their own and use the core's scene.
# Mono finds them through LD_LIBRARY_PATH=stubs/engine/out.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out
# The HPS.Type values the bindings compare with, as T_<Name> constants.
{ echo 'enum : uint32_t {'; sed -n 's/^\s*\([A-Za-z0-9_]*\) = \([0-9]*\),.*/  T_\1 = \2,/p' ../../HPS/src/Type.cs; echo '};'; } > out/types.inc
flags=(-shared -fPIC -O1 -std=c++17 -fvisibility=hidden -Wall)
g++ "${flags[@]}" -o out/libhps_core.so core.cpp scene.cpp select.cpp events.cpp ops.cpp viewer.cpp
ln -sf libhps_core.so out/libhps_sprk_ops.so
for part in sprk sprk_sketchup sprk_html; do
  g++ "${flags[@]}" -o "out/libhps_$part.so" "${part#sprk_}.cpp" $(ls "viewer_$part.cpp" 2>/dev/null) -Lout -lhps_core -Wl,-rpath,'$ORIGIN'
done
