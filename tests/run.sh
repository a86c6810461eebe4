#!/usr/bin/env bash
# The one test of Welsalin's job: Main asks the shell to open the register page's address and exits 0.
set -u
cd "$(dirname "$0")/.." || exit 1
dotnet build src/Welsalin/Welsalin.csproj -nologo -v quiet || exit 1
expected='http://www.finsim-store.example/finsim/biz5/default.asp?shell=regnow'
out=$(MONO_LOG_LEVEL=debug MONO_LOG_MASK=io-layer mono src/Welsalin/bin/Debug/net48/Welsalin.exe 2>&1)
rc=$?
asked=$(printf '%s\n' "$out" | grep -o 'https\?://[^ ]*' | sort -u)
if [ "$rc" -eq 0 ] && [ "$asked" = "$expected" ]; then
  echo '1 passed, 0 failed'
else
  printf 'exit code %s, addresses asked for: %s\n%s\n' "$rc" "${asked:-none}" "$out"
  echo '0 passed, 1 failed'
  exit 1
fi
