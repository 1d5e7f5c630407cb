#!/usr/bin/env bash
# Builds once, then runs the built program as a user does and compares its output.
cd "$(dirname "$0")/.." && dotnet build -v q || exit 1
run=bin/Debug/net10.0/WordCountReducer
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: got '$2'"; fi; }
check stdin "$(printf 'a\na\nb\na\n' | $run)" $'a[2]\nb[1]\na[1]'
dir=$(mktemp -d) && printf 'x\nx\nx\ny\n' > "$dir/in"
check file "$($run "$dir/in")" $'x[3]\ny[1]'
rm -r "$dir"
check empty "$($run < /dev/null)" ''
echo "$pass passed, $fail failed"
[ $fail = 0 ]
