#!/usr/bin/env bash
# Runs the viewer example and acts on it with real X input (xdotool), as a person would, then closes
# it: run it inside xvfb-run (with a screen big enough for the view and the explode window beside it)
# with HPS_STANDIN_TRACE set to read each job's effect on the camera, the highlights and the parts'
# matrices. The pixels are where the example's blocks show at the start, and where Mono puts the
# explode window's slider.
set -euo pipefail
cd "$(dirname "$0")/../.."
command -v xdotool >/dev/null || { echo "needs xdotool (apt-get install xdotool)" >&2; exit 1; }
export LD_LIBRARY_PATH="$PWD/stubs/engine/out${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
mono examples/viewer/bin/Release/net48/ViewerExample.exe &
example=$!
trap 'kill $example 2>/dev/null || true' EXIT
find_window() { for _ in $(seq 100); do xdotool search --name "^$1\$" 2>/dev/null | head -1 && return; sleep 0.1; done; return 1; }
view=$(find_window "Viewer example")
explode=$(find_window "Explode")
sleep 0.5
step() { echo "== $*" >&2; sleep 0.3; }
drag() {  # window button from-x from-y to-x to-y
  xdotool mousemove --window "$1" "$3" "$4" mousedown "$2"
  for i in 1 2 3 4; do xdotool mousemove --window "$1" $(($3 + ($5 - $3) * i / 4)) $(($4 + ($6 - $4) * i / 4)); done
  xdotool mouseup "$2"
}
step "click the left block, then Ctrl+click the right one"
xdotool mousemove --window "$view" 255 300 click 1
xdotool keydown ctrl mousemove --window "$view" 550 290 click 1 keyup ctrl
step "right-drag left to right around the left block (inside only), then right to left (crossing)"
drag "$view" 3 140 220 400 395
drag "$view" 3 400 395 140 220
step "explode: click the slider's track up to 50, then back down to 0"
xdotool mousemove --window "$explode" 190 41 click --repeat 10 --delay 80 1
sleep 0.2
xdotool mousemove --window "$explode" 20 41
sleep 0.2
xdotool click --repeat 10 --delay 80 1
step "left-drag: orbit about the right block, then tilt"
drag "$view" 1 550 290 590 290
drag "$view" 1 400 300 400 240
step "Ctrl+left-drag held: walk"
xdotool keydown ctrl mousemove --window "$view" 400 300 mousedown 1 mousemove --window "$view" 400 200
sleep 1
xdotool mouseup 1 keyup ctrl
step "Shift+left-drag: pan"
xdotool keydown shift
drag "$view" 1 400 300 480 340
xdotool keyup shift
sleep 0.3
