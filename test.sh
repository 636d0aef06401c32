dotnet build -v q -nologo || exit 1
out=$(dotnet run --no-build -- DeepPit "Pit=The Pit")
[ "$out" = $'DeepPit\nThe Pit' ] || { echo "0 passed, 1 failed"; exit 1; }
echo "1 passed, 0 failed"
