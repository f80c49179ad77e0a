#!/bin/sh
# Makes the letter voices that linglyder reads typed letters with, one folder per voice under
# $1 (copied to data/voices/): <letter>.wav is the letter's sound, names/<letter>.wav its name
# ("Bokstavering"). Spoken by espeak-ng's Norwegian voice; the sound is the letter's phoneme.
set -e
for stemme in Inger:f2 Bente:f4; do
  navn=${stemme%%:*}
  mappe="$1/$navn"
  mkdir -p "$mappe/names"
  while read bokstav lyd; do
    espeak-ng -v "nb+${stemme##*:}" -w "$mappe/$bokstav.wav" "[[$lyd]]"
    espeak-ng -v "nb+${stemme##*:}" -w "$mappe/names/$bokstav.wav" "$bokstav"
  done <<LYDER
a A:
b b
c s
d d
e e:
f f
g g
h h
i i:
j j
k k
l l
m m
n n
o u:
p p
q k
r r
s s
t t
u u-:
v v
w v
x ks
y y:
z s
æ a:
ø Y:
å o:
LYDER
done
