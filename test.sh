set -e
dotnet build -o bin
run=$PWD/bin/XArchivePoison
cd "$(mktemp -d)"
printf 'RSC\5\156\0\0\0\1\2\3\4' >le
printf '\5CSR\0\0\0\156\4\3\2\1' >be
printf 'NOT A HEADER' >no
if [ "$("$run" le be no)" = "le: type 110, flags 0x04030201
be: type 110, flags 0x04030201
no: not a resource" ]
then echo '1 passed, 0 failed'
else echo '0 passed, 1 failed'; exit 1
fi
