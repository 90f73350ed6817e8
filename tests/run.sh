#!/usr/bin/env bash
# Runs the program as a user does, with the answers piped in, and compares the prices it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -nologo -v q || exit 1
passed=0 failed=0
check() { # the expected prices, then the answers
  expected=$1; shift
  got=$(set -o pipefail; printf '%s\n' "$@" "" | dotnet run --project src --no-build |
    sed -n 's/^Ürünün indirimli fiyatı: //p' | paste -sd' ')
  status=$?
  if [ $status -eq 0 ] && [ "$got" = "$expected" ]; then passed=$((passed + 1))
  else failed=$((failed + 1)); echo "FAIL: $* -> '$got' (exit $status), expected '$expected'"; fi
}
check "6000000" 30000000 80 hayır
check "27000000 6000000" 30000000 10 i 80
check "40 6000000" 199 80 f 30000000
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
