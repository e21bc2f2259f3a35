#!/usr/bin/env bash
# Runs the built ipStore.exe under mono in a temporary working directory, with http_proxy pointing
# at stubs/hoststore.py, which serves a temporary folder of the test's own.
set -u
top=$(cd "$(dirname "$0")/.." && pwd)
tmp=$(mktemp -d)
mkdir "$tmp/served" "$tmp/work"
port=$((20000 + RANDOM % 20000))
python3 "$top/stubs/hoststore.py" "$tmp/served" "$port" 2>/dev/null &
stub=$!
trap 'kill $stub; rm -rf "$tmp"' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
passed=0
failed=0

ipstore()
{
    out=$(cd "$tmp/work" && http_proxy=http://127.0.0.1:$port mono "$top/src/bin/Debug/net48/ipStore.exe")
    code=$?
}

result()
{
    if [ "$1" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $2"; echo "$out"; fi
}

# The job: the host IP is downloaded to ipStore.ip and printed.
echo 198.51.100.7 > "$tmp/served/ServerIP.txt"
ipstore
[[ $out == *"Host IP obtained: "$'\n'"198.51.100.7"* && $(cat "$tmp/work/ipStore.ip") == 198.51.100.7 ]]
result $? "the host IP is fetched, printed and saved"

# A missing ServerIP.txt (404) prints the reason and leaves no ipStore.ip.
rm "$tmp/served/ServerIP.txt" "$tmp/work/ipStore.ip"
ipstore
[[ $code == 0 && $out == *"Failed: "*404* && $out != *"Host IP obtained"* && ! -e $tmp/work/ipStore.ip ]]
result $? "a download failure prints Failed: and the reason"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
